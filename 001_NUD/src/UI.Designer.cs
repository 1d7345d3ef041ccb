namespace NUD
{
    public partial class UI : TeldaNix.Configuration.Forms.Controls.FormEx
    {
        /// <summary>
        /// Inits the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(UI));
            GlacialComponents.Controls.GlacialTreeList.GTLColumn gtlColumn1 = new global::GlacialComponents.Controls.GlacialTreeList.GTLColumn();
            this.splitContainer1 = new global::System.Windows.Forms.SplitContainer();
            this.glacialTreeClientNAV = new TeldaNix.Configuration.Forms.Controls.GLTreeView();
            this.imageListTREE = new global::System.Windows.Forms.ImageList(this.components);
            this.panel8 = new global::System.Windows.Forms.Panel();
            this.panel9 = new global::System.Windows.Forms.Panel();
            this.comboBoxClients = new global::System.Windows.Forms.ComboBox();
            this.panel10 = new global::System.Windows.Forms.Panel();
            this.pictureBoxGo = new global::System.Windows.Forms.PictureBox();
            this.panel = new global::System.Windows.Forms.Panel();
            this.panel11 = new global::System.Windows.Forms.Panel();
            this.pictureBoxCloseTree = new global::System.Windows.Forms.PictureBox();
            this.panelScreens = new global::System.Windows.Forms.Panel();
            this.screenViewerUI = new ScreenViewer();
            this.batchOperationTimeoutTimer = new global::System.Windows.Forms.Timer(this.components);
            this.menuStripMain = new global::System.Windows.Forms.MenuStrip();
            this.applicationToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.findToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.refreshClientToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.closeClientToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new global::System.Windows.Forms.ToolStripSeparator();
            this.deleteToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new global::System.Windows.Forms.ToolStripSeparator();
            this.viewLastScreenToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.saveCurrentScreenToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.backupToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new global::System.Windows.Forms.ToolStripSeparator();
            this.convertToLightSysPlusToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new global::System.Windows.Forms.ToolStripSeparator();
            this.logoutToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.explorerTreeToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.BusDevicesHexOrDecimalPresentationToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.communicationToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.sendToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.sendScreenToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.sendAllToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new global::System.Windows.Forms.ToolStripSeparator();
            this.sendCustomToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.allRFDevicesToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.recieveToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.receiveScreenToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.receiveAllToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new global::System.Windows.Forms.ToolStripSeparator();
            this.receiveCustomToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new global::System.Windows.Forms.ToolStripSeparator();
            this.restorDefaultsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.restorDefaultsScreentoolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.restorDefaultsAlltoolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new global::System.Windows.Forms.ToolStripSeparator();
            this.restorDefaultsCustomtoolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new global::System.Windows.Forms.ToolStripSeparator();
            this.verifytoolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.verifyScreentoolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.verifyAlltoolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new global::System.Windows.Forms.ToolStripSeparator();
            this.verifyCustomtoolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new global::System.Windows.Forms.ToolStripSeparator();
            this.connectToggleToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new global::System.Windows.Forms.ToolStripSeparator();
            this.configurationToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new global::System.Windows.Forms.ToolStripSeparator();
            this.ConfirmSendReceiveAllToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ixneZoToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.autorizationToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new global::System.Windows.Forms.ToolStripSeparator();
            this.printToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.printScreenToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.printAllToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new global::System.Windows.Forms.ToolStripSeparator();
            this.printSelectionToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new global::System.Windows.Forms.ToolStripSeparator();
            this.snapshotToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.captureScreenToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.loadScreenToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new global::System.Windows.Forms.ToolStripSeparator();
            this.auditTrailToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new global::System.Windows.Forms.ToolStripSeparator();
            this.optionToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.batchOperationToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tracesToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelp = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new global::System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.panel5 = new global::System.Windows.Forms.Panel();
            this.panel6 = new global::System.Windows.Forms.Panel();
            this.button1 = new TeldaNix.Configuration.Forms.Controls.ImageHeader();
            this.contextMenuStripConnectivity = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.conn_directToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.conn_GSMToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.conn_modemToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.conn_TCPIPToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.conn_GPRSoolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.conn_CloudTCPIPToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButtonConnectToggle = new global::System.Windows.Forms.ToolStripSplitButton();
            this.toolStripUI = new global::System.Windows.Forms.ToolStrip();
            this.toolStripButtonNavigateTree = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonNewClient = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSearchClient = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonRefreshClient = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDisplayLastScreen = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSaveClient = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSaveScreen = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDownloadScreen = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUploadScreen = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonRestoreDefaultScreen = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonVerifyScreen = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonPrint = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCaptureScreen = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLoadScreen = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.contextIxnezoToggle = new global::System.Windows.Forms.ToolStripButton();
            this.timerElapsedConnectTime = new global::System.Windows.Forms.Timer(this.components);
            this.contextMenuStripTree = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.deviceConnectToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new global::System.Windows.Forms.ToolStripSeparator();
            this.screenTreeToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.treeScreenSaveToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new global::System.Windows.Forms.ToolStripSeparator();
            this.treeScreenSendToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.treeScreenReceiveToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.treeScreenRestoreDefaultsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.treeScreenVerifyToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new global::System.Windows.Forms.ToolStripSeparator();
            this.dEBUGToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.displayMonitorToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolTipSystemStatus = new global::System.Windows.Forms.ToolTip(this.components);
            this.panel4 = new global::System.Windows.Forms.Panel();
            this.statusPanelMain = new TeldaNix.Configuration.Forms.Controls.StatusPanel();
            this.panelLoading = new global::System.Windows.Forms.Panel();
            this.pictureBoxLoading = new global::System.Windows.Forms.PictureBox();
            this.label6 = new global::System.Windows.Forms.Label();
            this.panel3 = new global::System.Windows.Forms.Panel();
            this.buttonHiddenScreens = new global::System.Windows.Forms.Button();
            this.panelStatusBarProgMode = new global::System.Windows.Forms.Panel();
            this.panel7 = new global::System.Windows.Forms.Panel();
            this.panel15 = new global::System.Windows.Forms.Panel();
            this.label5 = new global::System.Windows.Forms.Label();
            this.panel19 = new global::System.Windows.Forms.Panel();
            this.panelPartitionStatus = new global::System.Windows.Forms.Panel();
            this.panel2 = new global::System.Windows.Forms.Panel();
            this.panel20 = new global::System.Windows.Forms.Panel();
            this.Partitionlabel = new global::System.Windows.Forms.Label();
            this.panel21 = new global::System.Windows.Forms.Panel();
            this.panelStatusBarSystem = new global::System.Windows.Forms.Panel();
            this.panel16 = new global::System.Windows.Forms.Panel();
            this.panel17 = new global::System.Windows.Forms.Panel();
            this.label4 = new global::System.Windows.Forms.Label();
            this.labelPartitionStatus = new global::System.Windows.Forms.Label();
            this.ledSystemStatus = new TeldaNix.Configuration.Forms.Controls.Security.Led();
            this.label2 = new global::System.Windows.Forms.Label();
            this.pictureBoxTrouble = new global::System.Windows.Forms.PictureBox();
            this.label3 = new global::System.Windows.Forms.Label();
            this.panel18 = new global::System.Windows.Forms.Panel();
            this.panelStatusBarConnection = new global::System.Windows.Forms.Panel();
            this.panel12 = new global::System.Windows.Forms.Panel();
            this.panel14 = new global::System.Windows.Forms.Panel();
            this.label1 = new global::System.Windows.Forms.Label();
            this.pictureBoxOnline = new global::System.Windows.Forms.PictureBox();
            this.labelElapsedConnectTime = new global::System.Windows.Forms.Label();
            this.panel13 = new global::System.Windows.Forms.Panel();
            this.toolTipUI = new global::System.Windows.Forms.ToolTip(this.components);
            this.timerAutoLoad = new global::System.Windows.Forms.Timer(this.components);
            this.batchOperationTimer = new global::System.Windows.Forms.Timer(this.components);
            this.timerPanelRemoteUpgrade = new global::System.Windows.Forms.Timer(this.components);
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBoxGo)).BeginInit();
            this.panel.SuspendLayout();
            this.panel11.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBoxCloseTree)).BeginInit();
            this.panelScreens.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.panel5.SuspendLayout();
            this.contextMenuStripConnectivity.SuspendLayout();
            this.toolStripUI.SuspendLayout();
            this.contextMenuStripTree.SuspendLayout();
            this.panel4.SuspendLayout();
            this.statusPanelMain.SuspendLayout();
            this.panelLoading.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBoxLoading)).BeginInit();
            this.panel3.SuspendLayout();
            this.panelStatusBarProgMode.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panelPartitionStatus.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panelStatusBarSystem.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBoxTrouble)).BeginInit();
            this.panelStatusBarConnection.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel14.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBoxOnline)).BeginInit();
            this.SuspendLayout();

            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = global::System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.glacialTreeClientNAV);
            this.splitContainer1.Panel1.Controls.Add(this.panel8);
            this.splitContainer1.Panel1.Controls.Add(this.panel);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = global::System.Drawing.Color.FromArgb(240, 240, 240);
            this.splitContainer1.Panel2.Controls.Add(this.panelScreens);
            // 
            // glacialTreeClientNAV
            // 
            this.glacialTreeClientNAV.AllowColumnResizing = false;
            this.glacialTreeClientNAV.AlternateBackground = global::System.Drawing.Color.FromArgb(244, 245, 246);
            this.glacialTreeClientNAV.BackColor = global::System.Drawing.Color.FromArgb(212, 228, 243);
            this.glacialTreeClientNAV.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            gtlColumn1.ImageIndex = -1;
            gtlColumn1.Name = "Name";
            gtlColumn1.Width = 249;
            this.glacialTreeClientNAV.Columns.AddRange(new GlacialComponents.Controls.GlacialTreeList.GTLColumn[] {
                gtlColumn1});
            resources.ApplyResources(this.glacialTreeClientNAV, "glacialTreeClientNAV");
            this.glacialTreeClientNAV.DrawSortArrows = false;
            this.glacialTreeClientNAV.ForeColor = global::System.Drawing.Color.FromArgb(51, 51, 51);
            this.glacialTreeClientNAV.GridColor = global::System.Drawing.Color.Transparent;
            this.glacialTreeClientNAV.HeaderHeight = 0;
            this.glacialTreeClientNAV.HeaderVisible = false;
            this.glacialTreeClientNAV.HotNodeTracking = true;
            this.glacialTreeClientNAV.HotTrackingColor = global::System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialTreeClientNAV.ImageList = this.imageListTREE;
            this.glacialTreeClientNAV.ItemHeight = 20;
            this.glacialTreeClientNAV.Name = "glacialTreeClientNAV";
            this.glacialTreeClientNAV.SelectedTextColor = global::System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialTreeClientNAV.SelectionColor = global::System.Drawing.Color.FromArgb(51, 151, 204);
            this.glacialTreeClientNAV.ShadedColumnMode = GlacialComponents.Controls.GlacialTreeList.GTLShadedColumnModes.None;
            this.glacialTreeClientNAV.ShowFocusRect = false;
            this.glacialTreeClientNAV.SnapLastColumn = true;
            this.glacialTreeClientNAV.UnfocusedSelectionColor = global::System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialTreeClientNAV.UnfocusedSelectionTextColor = global::System.Drawing.Color.FromArgb(51, 51, 51);
            this.glacialTreeClientNAV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.glacialTreeClientNAV_MouseDown);
            // 
            // imageListTREE
            // 
            this.imageListTREE.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTREE.ImageStream")));
            this.imageListTREE.TransparentColor = global::System.Drawing.Color.Transparent;
            this.imageListTREE.Images.SetKeyName(0, "");
            this.imageListTREE.Images.SetKeyName(1, "");
            this.imageListTREE.Images.SetKeyName(2, "");
            this.imageListTREE.Images.SetKeyName(3, "");
            this.imageListTREE.Images.SetKeyName(4, "");
            this.imageListTREE.Images.SetKeyName(5, "");
            this.imageListTREE.Images.SetKeyName(6, "unconnected_zone.png");
            this.imageListTREE.Images.SetKeyName(7, "connected_zone.png");
            this.imageListTREE.Images.SetKeyName(8, "user.png");
            this.imageListTREE.Images.SetKeyName(9, "adapter.png");
            this.imageListTREE.Images.SetKeyName(10, "screen_not_visible_verify_2.png");
            this.imageListTREE.Images.SetKeyName(11, "screen_visible_verify_2.png");
            this.imageListTREE.Images.SetKeyName(12, "map_disabled.png");
            // 
            // panel8
            // 
            this.panel8.BackColor = global::System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Controls.Add(this.panel10);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // panel9
            // 
            this.panel9.BackColor = global::System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel9.Controls.Add(this.comboBoxClients);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // comboBoxClients
            // 
            this.comboBoxClients.BackColor = global::System.Drawing.Color.FromArgb(250, 250, 250);
            resources.ApplyResources(this.comboBoxClients, "comboBoxClients");
            this.comboBoxClients.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxClients.ForeColor = global::System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxClients.FormattingEnabled = true;
            this.comboBoxClients.Name = "comboBoxClients";
            // 
            // panel10
            // 
            this.panel10.BackColor = global::System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel10.Controls.Add(this.pictureBoxGo);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // pictureBoxGo
            // 
            this.pictureBoxGo.BackColor = global::System.Drawing.Color.Transparent;
            this.pictureBoxGo.Cursor = global::System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureBoxGo, "pictureBoxGo");
            this.pictureBoxGo.Image = global::NUD.Properties.Resources.blue_go;
            this.pictureBoxGo.Name = "pictureBoxGo";
            this.pictureBoxGo.TabStop = false;
            this.pictureBoxGo.Click += new System.EventHandler(this.buttonClientGO_Click);
            // 
            // panel
            // 
            this.panel.BackColor = global::System.Drawing.Color.FromArgb(212, 228, 243);
            this.panel.Controls.Add(this.panel11);
            resources.ApplyResources(this.panel, "panel");
            this.panel.Name = "panel";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.pictureBoxCloseTree);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // pictureBoxCloseTree
            // 
            this.pictureBoxCloseTree.Image = global::NUD.Properties.Resources.x;
            resources.ApplyResources(this.pictureBoxCloseTree, "pictureBoxCloseTree");
            this.pictureBoxCloseTree.Name = "pictureBoxCloseTree";
            this.pictureBoxCloseTree.TabStop = false;
            this.pictureBoxCloseTree.Click += new System.EventHandler(this.toolStripButtonNavigateTree_Click);
            // 
            // panelScreens
            // 
            resources.ApplyResources(this.panelScreens, "panelScreens");
            this.panelScreens.Controls.Add(this.screenViewerUI);
            this.panelScreens.Name = "panelScreens";
            // 
            // screenViewerUI
            // 
            this.screenViewerUI.BackColor = global::System.Drawing.Color.FromArgb(240, 240, 240);
            this.screenViewerUI.DisplayHeader = false;
            resources.ApplyResources(this.screenViewerUI, "screenViewerUI");
            this.screenViewerUI.ForeColor = global::System.Drawing.Color.FromArgb(51, 51, 51);
            this.screenViewerUI.Name = "screenViewerUI";
            this.screenViewerUI.SelectedWindowChanged += new SelectedWindowChangedEventHandler(this.screenViewerUI_SelectedWindowChanged);
            // 
            // batchOperationTimeoutTimer
            // 
            this.batchOperationTimeoutTimer.Interval = 10800000;
            // 
            // menuStripMain
            // 
            this.menuStripMain.BackColor = global::System.Drawing.Color.FromArgb(240, 240, 240);
            resources.ApplyResources(this.menuStripMain, "menuStripMain");
            this.menuStripMain.ImageScalingSize = new global::System.Drawing.Size(20, 20);
            this.menuStripMain.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.applicationToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.communicationToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStripMain.LayoutStyle = global::System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuStripMain.Name = "menuStripMain";
            // 
            // applicationToolStripMenuItem
            // 
            this.applicationToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.findToolStripMenuItem,
            this.toolStripMenuItem2,
            this.refreshClientToolStripMenuItem,
            this.closeClientToolStripMenuItem,
            this.toolStripMenuItem4,
            this.deleteToolStripMenuItem,
            this.toolStripMenuItem13,
            this.viewLastScreenToolStripMenuItem,
            this.toolStripMenuItem1,
            this.saveCurrentScreenToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripMenuItem3,
            this.backupToolStripMenuItem,
            this.toolStripMenuItem12,
            this.convertToLightSysPlusToolStripMenuItem,
            this.toolStripSeparator15,
            this.logoutToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.applicationToolStripMenuItem.Name = "applicationToolStripMenuItem";
            resources.ApplyResources(this.applicationToolStripMenuItem, "applicationToolStripMenuItem");
            this.applicationToolStripMenuItem.DropDownOpening += new System.EventHandler(this.applicationToolStripMenuItem_DropDownOpening);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            resources.ApplyResources(this.newToolStripMenuItem, "newToolStripMenuItem");
            this.newToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonNewClient_Click);
            // 
            // findToolStripMenuItem
            // 
            this.findToolStripMenuItem.Name = "findToolStripMenuItem";
            resources.ApplyResources(this.findToolStripMenuItem, "findToolStripMenuItem");
            this.findToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonSearchClient_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // refreshClientToolStripMenuItem
            // 
            this.refreshClientToolStripMenuItem.Name = "refreshClientToolStripMenuItem";
            resources.ApplyResources(this.refreshClientToolStripMenuItem, "refreshClientToolStripMenuItem");
            this.refreshClientToolStripMenuItem.Click += new System.EventHandler(this.refreshClientToolStripMenuItem_Click);
            // 
            // closeClientToolStripMenuItem
            // 
            this.closeClientToolStripMenuItem.Name = "closeClientToolStripMenuItem";
            resources.ApplyResources(this.closeClientToolStripMenuItem, "closeClientToolStripMenuItem");
            this.closeClientToolStripMenuItem.Click += new System.EventHandler(this.closeClientToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            resources.ApplyResources(this.toolStripMenuItem13, "toolStripMenuItem13");
            // 
            // viewLastScreenToolStripMenuItem
            // 
            this.viewLastScreenToolStripMenuItem.Name = "viewLastScreenToolStripMenuItem";
            resources.ApplyResources(this.viewLastScreenToolStripMenuItem, "viewLastScreenToolStripMenuItem");
            this.viewLastScreenToolStripMenuItem.Click += new System.EventHandler(this.viewLastScreenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // saveCurrentScreenToolStripMenuItem
            // 
            this.saveCurrentScreenToolStripMenuItem.Name = "saveCurrentScreenToolStripMenuItem";
            resources.ApplyResources(this.saveCurrentScreenToolStripMenuItem, "saveCurrentScreenToolStripMenuItem");
            this.saveCurrentScreenToolStripMenuItem.Click += new System.EventHandler(this.saveCurrentScreenToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            resources.ApplyResources(this.saveAsToolStripMenuItem, "saveAsToolStripMenuItem");
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // backupToolStripMenuItem
            // 
            this.backupToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.importToolStripMenuItem,
            this.exportToolStripMenuItem});
            this.backupToolStripMenuItem.Name = "backupToolStripMenuItem";
            resources.ApplyResources(this.backupToolStripMenuItem, "backupToolStripMenuItem");
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            resources.ApplyResources(this.importToolStripMenuItem, "importToolStripMenuItem");
            this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            resources.ApplyResources(this.exportToolStripMenuItem, "exportToolStripMenuItem");
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            resources.ApplyResources(this.toolStripMenuItem12, "toolStripMenuItem12");
            // 
            // convertToLightSysPlusToolStripMenuItem
            // 
            this.convertToLightSysPlusToolStripMenuItem.Name = "convertToLightSysPlusToolStripMenuItem";
            resources.ApplyResources(this.convertToLightSysPlusToolStripMenuItem, "convertToLightSysPlusToolStripMenuItem");
            this.convertToLightSysPlusToolStripMenuItem.Click += new System.EventHandler(this.convertToLightSysPlusToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            resources.ApplyResources(this.toolStripSeparator15, "toolStripSeparator15");
            // 
            // logoutToolStripMenuItem
            // 
            this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
            resources.ApplyResources(this.logoutToolStripMenuItem, "logoutToolStripMenuItem");
            this.logoutToolStripMenuItem.Click += new System.EventHandler(this.logoutToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.explorerTreeToolStripMenuItem,
            this.BusDevicesHexOrDecimalPresentationToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            resources.ApplyResources(this.viewToolStripMenuItem, "viewToolStripMenuItem");
            this.viewToolStripMenuItem.DropDownOpening += new System.EventHandler(this.viewToolStripMenuItem_DropDownOpening);
            // 
            // explorerTreeToolStripMenuItem
            // 
            this.explorerTreeToolStripMenuItem.Checked = true;
            this.explorerTreeToolStripMenuItem.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.explorerTreeToolStripMenuItem.Name = "explorerTreeToolStripMenuItem";
            resources.ApplyResources(this.explorerTreeToolStripMenuItem, "explorerTreeToolStripMenuItem");
            this.explorerTreeToolStripMenuItem.Click += new System.EventHandler(this.explorerTreeToolStripMenuItem_Click);
            // 
            // BusDevicesHexOrDecimalPresentationToolStripMenuItem
            // 
            this.BusDevicesHexOrDecimalPresentationToolStripMenuItem.Checked = true;
            this.BusDevicesHexOrDecimalPresentationToolStripMenuItem.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.BusDevicesHexOrDecimalPresentationToolStripMenuItem.Name = "BusDevicesHexOrDecimalPresentationToolStripMenuItem";
            resources.ApplyResources(this.BusDevicesHexOrDecimalPresentationToolStripMenuItem, "BusDevicesHexOrDecimalPresentationToolStripMenuItem");
            this.BusDevicesHexOrDecimalPresentationToolStripMenuItem.Click += new System.EventHandler(this.BusDevicesHexOrDecimalPresentationToolStripMenuItem_Click);
            // 
            // communicationToolStripMenuItem
            // 
            this.communicationToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.sendToolStripMenuItem,
            this.recieveToolStripMenuItem,
            this.toolStripMenuItem18,
            this.restorDefaultsToolStripMenuItem,
            this.toolStripMenuItem8,
            this.verifytoolStripMenuItem,
            this.toolStripMenuItem15,
            this.connectToggleToolStripMenuItem,
            this.toolStripMenuItem9,
            this.configurationToolStripMenuItem,
            this.toolStripSeparator14,
            this.ConfirmSendReceiveAllToolStripMenuItem});
            this.communicationToolStripMenuItem.Name = "communicationToolStripMenuItem";
            resources.ApplyResources(this.communicationToolStripMenuItem, "communicationToolStripMenuItem");
            this.communicationToolStripMenuItem.Click += new System.EventHandler(this.communicationToolStripMenuItem_Click);
            // 
            // sendToolStripMenuItem
            // 
            this.sendToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.sendScreenToolStripMenuItem,
            this.sendAllToolStripMenuItem,
            this.toolStripMenuItem5,
            this.sendCustomToolStripMenuItem,
            this.allRFDevicesToolStripMenuItem});
            this.sendToolStripMenuItem.Name = "sendToolStripMenuItem";
            resources.ApplyResources(this.sendToolStripMenuItem, "sendToolStripMenuItem");
            this.sendToolStripMenuItem.DropDownOpening += new System.EventHandler(this.sendToolStripMenuItem_DropDownOpening);
            // 
            // sendScreenToolStripMenuItem
            // 
            this.sendScreenToolStripMenuItem.Name = "sendScreenToolStripMenuItem";
            resources.ApplyResources(this.sendScreenToolStripMenuItem, "sendScreenToolStripMenuItem");
            this.sendScreenToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonDownloadScreen_Click);
            // 
            // sendAllToolStripMenuItem
            // 
            this.sendAllToolStripMenuItem.Name = "sendAllToolStripMenuItem";
            resources.ApplyResources(this.sendAllToolStripMenuItem, "sendAllToolStripMenuItem");
            this.sendAllToolStripMenuItem.Click += new System.EventHandler(this.sendAllToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            // 
            // sendCustomToolStripMenuItem
            // 
            this.sendCustomToolStripMenuItem.Name = "sendCustomToolStripMenuItem";
            resources.ApplyResources(this.sendCustomToolStripMenuItem, "sendCustomToolStripMenuItem");
            this.sendCustomToolStripMenuItem.Click += new System.EventHandler(this.sendCustomToolStripMenuItem_Click);
            // 
            // allRFDevicesToolStripMenuItem
            // 
            this.allRFDevicesToolStripMenuItem.Name = "allRFDevicesToolStripMenuItem";
            resources.ApplyResources(this.allRFDevicesToolStripMenuItem, "allRFDevicesToolStripMenuItem");
            this.allRFDevicesToolStripMenuItem.Click += new System.EventHandler(this.allRFDevicesToolStripMenuItem_Click);
            // 
            // recieveToolStripMenuItem
            // 
            this.recieveToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.receiveScreenToolStripMenuItem,
            this.receiveAllToolStripMenuItem,
            this.toolStripMenuItem10,
            this.receiveCustomToolStripMenuItem});
            this.recieveToolStripMenuItem.Name = "recieveToolStripMenuItem";
            resources.ApplyResources(this.recieveToolStripMenuItem, "recieveToolStripMenuItem");
            this.recieveToolStripMenuItem.DropDownOpening += new System.EventHandler(this.recieveToolStripMenuItem_DropDownOpening);
            // 
            // receiveScreenToolStripMenuItem
            // 
            this.receiveScreenToolStripMenuItem.Name = "receiveScreenToolStripMenuItem";
            resources.ApplyResources(this.receiveScreenToolStripMenuItem, "receiveScreenToolStripMenuItem");
            this.receiveScreenToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonUploadScreen_Click);
            // 
            // receiveAllToolStripMenuItem
            // 
            this.receiveAllToolStripMenuItem.Name = "receiveAllToolStripMenuItem";
            resources.ApplyResources(this.receiveAllToolStripMenuItem, "receiveAllToolStripMenuItem");
            this.receiveAllToolStripMenuItem.Click += new System.EventHandler(this.receiveAllToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            resources.ApplyResources(this.toolStripMenuItem10, "toolStripMenuItem10");
            // 
            // receiveCustomToolStripMenuItem
            // 
            this.receiveCustomToolStripMenuItem.Name = "receiveCustomToolStripMenuItem";
            resources.ApplyResources(this.receiveCustomToolStripMenuItem, "receiveCustomToolStripMenuItem");
            this.receiveCustomToolStripMenuItem.Click += new System.EventHandler(this.receiveCustomToolStripMenuItem_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            resources.ApplyResources(this.toolStripMenuItem18, "toolStripMenuItem18");
            // 
            // restorDefaultsToolStripMenuItem
            // 
            this.restorDefaultsToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.restorDefaultsScreentoolStripMenuItem,
            this.restorDefaultsAlltoolStripMenuItem,
            this.toolStripSeparator6,
            this.restorDefaultsCustomtoolStripMenuItem});
            this.restorDefaultsToolStripMenuItem.Name = "restorDefaultsToolStripMenuItem";
            resources.ApplyResources(this.restorDefaultsToolStripMenuItem, "restorDefaultsToolStripMenuItem");
            this.restorDefaultsToolStripMenuItem.DropDownOpening += new System.EventHandler(this.restorDefaultsToolStripMenuItem_DropDownOpening);
            // 
            // restorDefaultsScreentoolStripMenuItem
            // 
            this.restorDefaultsScreentoolStripMenuItem.Name = "restorDefaultsScreentoolStripMenuItem";
            resources.ApplyResources(this.restorDefaultsScreentoolStripMenuItem, "restorDefaultsScreentoolStripMenuItem");
            this.restorDefaultsScreentoolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonRestoreDefaultScreen_Click);
            // 
            // restorDefaultsAlltoolStripMenuItem
            // 
            this.restorDefaultsAlltoolStripMenuItem.Name = "restorDefaultsAlltoolStripMenuItem";
            resources.ApplyResources(this.restorDefaultsAlltoolStripMenuItem, "restorDefaultsAlltoolStripMenuItem");
            this.restorDefaultsAlltoolStripMenuItem.Click += new System.EventHandler(this.restorDefaultsAlltoolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // restorDefaultsCustomtoolStripMenuItem
            // 
            this.restorDefaultsCustomtoolStripMenuItem.Name = "restorDefaultsCustomtoolStripMenuItem";
            resources.ApplyResources(this.restorDefaultsCustomtoolStripMenuItem, "restorDefaultsCustomtoolStripMenuItem");
            this.restorDefaultsCustomtoolStripMenuItem.Click += new System.EventHandler(this.restorDefaultsCustomtoolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            resources.ApplyResources(this.toolStripMenuItem8, "toolStripMenuItem8");
            // 
            // verifytoolStripMenuItem
            // 
            this.verifytoolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.verifyScreentoolStripMenuItem,
            this.verifyAlltoolStripMenuItem,
            this.toolStripSeparator9,
            this.verifyCustomtoolStripMenuItem});
            this.verifytoolStripMenuItem.Name = "verifytoolStripMenuItem";
            resources.ApplyResources(this.verifytoolStripMenuItem, "verifytoolStripMenuItem");
            this.verifytoolStripMenuItem.Click += new System.EventHandler(this.verifytoolStripMenuItem_Click);
            // 
            // verifyScreentoolStripMenuItem
            // 
            this.verifyScreentoolStripMenuItem.Name = "verifyScreentoolStripMenuItem";
            resources.ApplyResources(this.verifyScreentoolStripMenuItem, "verifyScreentoolStripMenuItem");
            this.verifyScreentoolStripMenuItem.Click += new System.EventHandler(this.verifyScreentoolStripMenuItem_Click);
            // 
            // verifyAlltoolStripMenuItem
            // 
            this.verifyAlltoolStripMenuItem.Name = "verifyAlltoolStripMenuItem";
            resources.ApplyResources(this.verifyAlltoolStripMenuItem, "verifyAlltoolStripMenuItem");
            this.verifyAlltoolStripMenuItem.Click += new System.EventHandler(this.verifyAlltoolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // verifyCustomtoolStripMenuItem
            // 
            this.verifyCustomtoolStripMenuItem.Name = "verifyCustomtoolStripMenuItem";
            resources.ApplyResources(this.verifyCustomtoolStripMenuItem, "verifyCustomtoolStripMenuItem");
            this.verifyCustomtoolStripMenuItem.Click += new System.EventHandler(this.verifyCustomtoolStripMenuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            resources.ApplyResources(this.toolStripMenuItem15, "toolStripMenuItem15");
            // 
            // connectToggleToolStripMenuItem
            // 
            this.connectToggleToolStripMenuItem.Name = "connectToggleToolStripMenuItem";
            resources.ApplyResources(this.connectToggleToolStripMenuItem, "connectToggleToolStripMenuItem");
            this.connectToggleToolStripMenuItem.Click += new System.EventHandler(this.toolStripSplitButtonConnect_ButtonClick);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            resources.ApplyResources(this.toolStripMenuItem9, "toolStripMenuItem9");
            // 
            // configurationToolStripMenuItem
            // 
            this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            resources.ApplyResources(this.configurationToolStripMenuItem, "configurationToolStripMenuItem");
            this.configurationToolStripMenuItem.Click += new System.EventHandler(this.configurationToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
            // 
            // ConfirmSendReceiveAllToolStripMenuItem
            // 
            this.ConfirmSendReceiveAllToolStripMenuItem.Checked = true;
            this.ConfirmSendReceiveAllToolStripMenuItem.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.ConfirmSendReceiveAllToolStripMenuItem.Name = "ConfirmSendReceiveAllToolStripMenuItem";
            resources.ApplyResources(this.ConfirmSendReceiveAllToolStripMenuItem, "ConfirmSendReceiveAllToolStripMenuItem");
            this.ConfirmSendReceiveAllToolStripMenuItem.Click += new System.EventHandler(this.ConfirmSendReceiveAllToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.ixneZoToolStripMenuItem,
            this.autorizationToolStripMenuItem,
            this.toolStripMenuItem6,
            this.printToolStripMenuItem,
            this.toolStripMenuItem19,
            this.snapshotToolStripMenuItem,
            this.toolStripMenuItem7,
            this.auditTrailToolStripMenuItem,
            this.toolStripMenuItem14,
            this.optionToolStripMenuItem,
            this.batchOperationToolStripMenuItem,
            this.toolStripSeparator16,
            this.tracesToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            resources.ApplyResources(this.toolsToolStripMenuItem, "toolsToolStripMenuItem");
            this.toolsToolStripMenuItem.DropDownOpening += new System.EventHandler(this.toolsToolStripMenuItem_DropDownOpening);
            // 
            // ixneZoToolStripMenuItem
            // 
            resources.ApplyResources(this.ixneZoToolStripMenuItem, "ixneZoToolStripMenuItem");
            this.ixneZoToolStripMenuItem.Name = "ixneZoToolStripMenuItem";
            this.ixneZoToolStripMenuItem.Click += new System.EventHandler(this.ixneZoToolStripMenuItem_Click);
            // 
            // autorizationToolStripMenuItem
            // 
            this.autorizationToolStripMenuItem.Name = "autorizationToolStripMenuItem";
            resources.ApplyResources(this.autorizationToolStripMenuItem, "autorizationToolStripMenuItem");
            this.autorizationToolStripMenuItem.Click += new System.EventHandler(this.autorizationToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.printScreenToolStripMenuItem,
            this.printAllToolStripMenuItem,
            this.toolStripMenuItem20,
            this.printSelectionToolStripMenuItem});
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            resources.ApplyResources(this.printToolStripMenuItem, "printToolStripMenuItem");
            // 
            // printScreenToolStripMenuItem
            // 
            this.printScreenToolStripMenuItem.Name = "printScreenToolStripMenuItem";
            resources.ApplyResources(this.printScreenToolStripMenuItem, "printScreenToolStripMenuItem");
            this.printScreenToolStripMenuItem.Click += new System.EventHandler(this.printScreenToolStripMenuItem_Click);
            // 
            // printAllToolStripMenuItem
            // 
            this.printAllToolStripMenuItem.Name = "printAllToolStripMenuItem";
            resources.ApplyResources(this.printAllToolStripMenuItem, "printAllToolStripMenuItem");
            this.printAllToolStripMenuItem.Click += new System.EventHandler(this.printAllToolStripMenuItem_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            resources.ApplyResources(this.toolStripMenuItem20, "toolStripMenuItem20");
            // 
            // printSelectionToolStripMenuItem
            // 
            this.printSelectionToolStripMenuItem.Name = "printSelectionToolStripMenuItem";
            resources.ApplyResources(this.printSelectionToolStripMenuItem, "printSelectionToolStripMenuItem");
            this.printSelectionToolStripMenuItem.Click += new System.EventHandler(this.printSelectionToolStripMenuItem_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            resources.ApplyResources(this.toolStripMenuItem19, "toolStripMenuItem19");
            // 
            // snapshotToolStripMenuItem
            // 
            this.snapshotToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.captureScreenToolStripMenuItem,
            this.loadScreenToolStripMenuItem});
            this.snapshotToolStripMenuItem.Name = "snapshotToolStripMenuItem";
            resources.ApplyResources(this.snapshotToolStripMenuItem, "snapshotToolStripMenuItem");
            // 
            // captureScreenToolStripMenuItem
            // 
            this.captureScreenToolStripMenuItem.Name = "captureScreenToolStripMenuItem";
            resources.ApplyResources(this.captureScreenToolStripMenuItem, "captureScreenToolStripMenuItem");
            this.captureScreenToolStripMenuItem.Click += new System.EventHandler(this.captureToolStripMenuItem_Click);
            // 
            // loadScreenToolStripMenuItem
            // 
            this.loadScreenToolStripMenuItem.Name = "loadScreenToolStripMenuItem";
            resources.ApplyResources(this.loadScreenToolStripMenuItem, "loadScreenToolStripMenuItem");
            this.loadScreenToolStripMenuItem.Click += new System.EventHandler(this.loadScreenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
            // 
            // auditTrailToolStripMenuItem
            // 
            this.auditTrailToolStripMenuItem.Name = "auditTrailToolStripMenuItem";
            resources.ApplyResources(this.auditTrailToolStripMenuItem, "auditTrailToolStripMenuItem");
            this.auditTrailToolStripMenuItem.Click += new System.EventHandler(this.auditTrailToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            resources.ApplyResources(this.toolStripMenuItem14, "toolStripMenuItem14");
            // 
            // optionToolStripMenuItem
            // 
            this.optionToolStripMenuItem.Name = "optionToolStripMenuItem";
            resources.ApplyResources(this.optionToolStripMenuItem, "optionToolStripMenuItem");
            // 
            // batchOperationToolStripMenuItem
            // 
            this.batchOperationToolStripMenuItem.Name = "batchOperationToolStripMenuItem";
            resources.ApplyResources(this.batchOperationToolStripMenuItem, "batchOperationToolStripMenuItem");
            this.batchOperationToolStripMenuItem.Click += new System.EventHandler(this.batchOperationToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            resources.ApplyResources(this.toolStripSeparator16, "toolStripSeparator16");
            // 
            // tracesToolStripMenuItem
            // 
            this.tracesToolStripMenuItem.Name = "tracesToolStripMenuItem";
            resources.ApplyResources(this.tracesToolStripMenuItem, "tracesToolStripMenuItem");
            this.tracesToolStripMenuItem.Click += new System.EventHandler(this.tracesToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemHelp,
            this.toolStripSeparator13,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
            resources.ApplyResources(this.toolStripMenuItemHelp, "toolStripMenuItemHelp");
            this.toolStripMenuItemHelp.Click += new System.EventHandler(this.toolStripMenuItemHelp_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.button1);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // panel6
            // 
            this.panel6.BackColor = global::System.Drawing.Color.DarkOrange;
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // button1
            // 
            this.button1.ApplicationTitleImage = global::NUD.Properties.Resources.NUD_Blank_Title;
            this.button1.BackColor = global::System.Drawing.Color.FromArgb(240, 243, 245);
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.RightImage = global::NUD.Properties.Resources.NUD3_Image;
            this.button1.RalnotixLogoImage = global::NUD.Properties.Resources.Ralnotix_Logo;
            // 
            // contextMenuStripConnectivity
            // 
            this.contextMenuStripConnectivity.BackColor = global::System.Drawing.Color.FromArgb(250, 250, 250);
            resources.ApplyResources(this.contextMenuStripConnectivity, "contextMenuStripConnectivity");
            this.contextMenuStripConnectivity.ImageScalingSize = new global::System.Drawing.Size(20, 20);
            this.contextMenuStripConnectivity.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.conn_directToolStripMenuItem,
            this.conn_GSMToolStripMenuItem,
            this.conn_modemToolStripMenuItem,
            this.conn_TCPIPToolStripMenuItem,
            this.conn_GPRSoolStripMenuItem,
            this.conn_CloudTCPIPToolStripMenuItem});
            this.contextMenuStripConnectivity.Name = "contextMenuStripConnectivity";
            this.contextMenuStripConnectivity.OwnerItem = this.toolStripSplitButtonConnectToggle;
            // 
            // conn_directToolStripMenuItem
            // 
            this.conn_directToolStripMenuItem.Name = "conn_directToolStripMenuItem";
            resources.ApplyResources(this.conn_directToolStripMenuItem, "conn_directToolStripMenuItem");
            this.conn_directToolStripMenuItem.Click += new System.EventHandler(this.conn_directToolStripMenuItem_Click);
            // 
            // conn_GSMToolStripMenuItem
            // 
            this.conn_GSMToolStripMenuItem.Name = "conn_GSMToolStripMenuItem";
            resources.ApplyResources(this.conn_GSMToolStripMenuItem, "conn_GSMToolStripMenuItem");
            this.conn_GSMToolStripMenuItem.Click += new System.EventHandler(this.conn_GSMToolStripMenuItem_Click);
            // 
            // conn_modemToolStripMenuItem
            // 
            this.conn_modemToolStripMenuItem.Name = "conn_modemToolStripMenuItem";
            resources.ApplyResources(this.conn_modemToolStripMenuItem, "conn_modemToolStripMenuItem");
            this.conn_modemToolStripMenuItem.Click += new System.EventHandler(this.conn_modemToolStripMenuItem_Click);
            // 
            // conn_TCPIPToolStripMenuItem
            // 
            this.conn_TCPIPToolStripMenuItem.Name = "conn_TCPIPToolStripMenuItem";
            resources.ApplyResources(this.conn_TCPIPToolStripMenuItem, "conn_TCPIPToolStripMenuItem");
            this.conn_TCPIPToolStripMenuItem.Click += new System.EventHandler(this.conn_TCPIPToolStripMenuItem_Click);
            // 
            // conn_GPRSoolStripMenuItem
            // 
            this.conn_GPRSoolStripMenuItem.Name = "conn_GPRSoolStripMenuItem";
            resources.ApplyResources(this.conn_GPRSoolStripMenuItem, "conn_GPRSoolStripMenuItem");
            this.conn_GPRSoolStripMenuItem.Click += new System.EventHandler(this.conn_GPRSoolStripMenuItem_Click);
            // 
            // conn_CloudTCPIPToolStripMenuItem
            // 
            this.conn_CloudTCPIPToolStripMenuItem.Name = "conn_CloudTCPIPToolStripMenuItem";
            resources.ApplyResources(this.conn_CloudTCPIPToolStripMenuItem, "conn_CloudTCPIPToolStripMenuItem");
            this.conn_CloudTCPIPToolStripMenuItem.Click += new System.EventHandler(this.conn_CloudTCPIPToolStripMenuItem_Click);
            // 
            // toolStripSplitButtonConnectToggle
            // 
            this.toolStripSplitButtonConnectToggle.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButtonConnectToggle.DropDown = this.contextMenuStripConnectivity;
            this.toolStripSplitButtonConnectToggle.Image = global::NUD.Properties.Resources.connect_2;
            resources.ApplyResources(this.toolStripSplitButtonConnectToggle, "toolStripSplitButtonConnectToggle");
            this.toolStripSplitButtonConnectToggle.Name = "toolStripSplitButtonConnectToggle";
            this.toolStripSplitButtonConnectToggle.ButtonClick += new System.EventHandler(this.toolStripSplitButtonConnect_ButtonClick);
            this.toolStripSplitButtonConnectToggle.DropDownOpening += new System.EventHandler(this.toolStripSplitButtonConnect_DropDownOpening);
            // 
            // toolStripUI
            // 
            this.toolStripUI.BackColor = global::System.Drawing.Color.FromArgb(240, 240, 240);
            resources.ApplyResources(this.toolStripUI, "toolStripUI");
            this.toolStripUI.ImageScalingSize = new global::System.Drawing.Size(20, 20);
            this.toolStripUI.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNavigateTree,
            this.toolStripSeparator11,
            this.toolStripButtonNewClient,
            this.toolStripButtonSearchClient,
            this.toolStripSeparator4,
            this.toolStripButtonRefreshClient,
            this.toolStripSeparator3,
            this.toolStripButtonDisplayLastScreen,
            this.toolStripSeparator5,
            this.toolStripButtonSaveClient,
            this.toolStripButtonSaveScreen,
            this.toolStripSeparator1,
            this.toolStripButtonDownloadScreen,
            this.toolStripButtonUploadScreen,
            this.toolStripSeparator7,
            this.toolStripButtonRestoreDefaultScreen,
            this.toolStripSeparator8,
            this.toolStripButtonVerifyScreen,
            this.toolStripSeparator12,
            this.toolStripButtonPrint,
            this.toolStripSeparator10,
            this.toolStripButtonCaptureScreen,
            this.toolStripButtonLoadScreen,
            this.toolStripSeparator2,
            this.toolStripSplitButtonConnectToggle,
            this.contextIxnezoToggle});
            this.toolStripUI.Name = "toolStripUI";
            // 
            // toolStripButtonNavigateTree
            // 
            this.toolStripButtonNavigateTree.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNavigateTree.Image = global::NUD.Properties.Resources.close_tree;
            resources.ApplyResources(this.toolStripButtonNavigateTree, "toolStripButtonNavigateTree");
            this.toolStripButtonNavigateTree.Name = "toolStripButtonNavigateTree";
            this.toolStripButtonNavigateTree.Click += new System.EventHandler(this.toolStripButtonNavigateTree_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // toolStripButtonNewClient
            // 
            this.toolStripButtonNewClient.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNewClient.Image = global::NUD.Properties.Resources.device_add;
            resources.ApplyResources(this.toolStripButtonNewClient, "toolStripButtonNewClient");
            this.toolStripButtonNewClient.Name = "toolStripButtonNewClient";
            this.toolStripButtonNewClient.Click += new System.EventHandler(this.toolStripButtonNewClient_Click);
            // 
            // toolStripButtonSearchClient
            // 
            this.toolStripButtonSearchClient.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonSearchClient, "toolStripButtonSearchClient");
            this.toolStripButtonSearchClient.Name = "toolStripButtonSearchClient";
            this.toolStripButtonSearchClient.Click += new System.EventHandler(this.toolStripButtonSearchClient_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // toolStripButtonRefreshClient
            // 
            this.toolStripButtonRefreshClient.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonRefreshClient, "toolStripButtonRefreshClient");
            this.toolStripButtonRefreshClient.Name = "toolStripButtonRefreshClient";
            this.toolStripButtonRefreshClient.Click += new System.EventHandler(this.refreshClientToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripButtonDisplayLastScreen
            // 
            this.toolStripButtonDisplayLastScreen.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonDisplayLastScreen, "toolStripButtonDisplayLastScreen");
            this.toolStripButtonDisplayLastScreen.Name = "toolStripButtonDisplayLastScreen";
            this.toolStripButtonDisplayLastScreen.Click += new System.EventHandler(this.viewLastScreenToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // toolStripButtonSaveClient
            // 
            this.toolStripButtonSaveClient.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonSaveClient, "toolStripButtonSaveClient");
            this.toolStripButtonSaveClient.Name = "toolStripButtonSaveClient";
            this.toolStripButtonSaveClient.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            // 
            // toolStripButtonSaveScreen
            // 
            this.toolStripButtonSaveScreen.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonSaveScreen, "toolStripButtonSaveScreen");
            this.toolStripButtonSaveScreen.Name = "toolStripButtonSaveScreen";
            this.toolStripButtonSaveScreen.Click += new System.EventHandler(this.saveCurrentScreenToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButtonDownloadScreen
            // 
            this.toolStripButtonDownloadScreen.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonDownloadScreen, "toolStripButtonDownloadScreen");
            this.toolStripButtonDownloadScreen.Name = "toolStripButtonDownloadScreen";
            this.toolStripButtonDownloadScreen.Click += new System.EventHandler(this.toolStripButtonDownloadScreen_Click);
            // 
            // toolStripButtonUploadScreen
            // 
            this.toolStripButtonUploadScreen.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonUploadScreen, "toolStripButtonUploadScreen");
            this.toolStripButtonUploadScreen.Name = "toolStripButtonUploadScreen";
            this.toolStripButtonUploadScreen.Click += new System.EventHandler(this.toolStripButtonUploadScreen_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // toolStripButtonRestoreDefaultScreen
            // 
            this.toolStripButtonRestoreDefaultScreen.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonRestoreDefaultScreen, "toolStripButtonRestoreDefaultScreen");
            this.toolStripButtonRestoreDefaultScreen.Name = "toolStripButtonRestoreDefaultScreen";
            this.toolStripButtonRestoreDefaultScreen.Click += new System.EventHandler(this.toolStripButtonRestoreDefaultScreen_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // toolStripButtonVerifyScreen
            // 
            this.toolStripButtonVerifyScreen.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonVerifyScreen, "toolStripButtonVerifyScreen");
            this.toolStripButtonVerifyScreen.Name = "toolStripButtonVerifyScreen";
            this.toolStripButtonVerifyScreen.Click += new System.EventHandler(this.verifyScreentoolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonPrint, "toolStripButtonPrint");
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Click += new System.EventHandler(this.printScreenToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // toolStripButtonCaptureScreen
            // 
            this.toolStripButtonCaptureScreen.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonCaptureScreen, "toolStripButtonCaptureScreen");
            this.toolStripButtonCaptureScreen.Name = "toolStripButtonCaptureScreen";
            this.toolStripButtonCaptureScreen.Click += new System.EventHandler(this.captureToolStripMenuItem_Click);
            // 
            // toolStripButtonLoadScreen
            // 
            this.toolStripButtonLoadScreen.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonLoadScreen, "toolStripButtonLoadScreen");
            this.toolStripButtonLoadScreen.Name = "toolStripButtonLoadScreen";
            this.toolStripButtonLoadScreen.Click += new System.EventHandler(this.loadScreenToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // contextIxnezoToggle
            // 
            this.contextIxnezoToggle.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.contextIxnezoToggle.Image = global::NUD.Properties.Resources.IXNEZO_16x16;
            resources.ApplyResources(this.contextIxnezoToggle, "contextIxnezoToggle");
            this.contextIxnezoToggle.Name = "contextIxnezoToggle";
            this.contextIxnezoToggle.Click += new System.EventHandler(this.contextIxnezoToggle_Click);
            // 
            // timerElapsedConnectTime
            // 
            this.timerElapsedConnectTime.Interval = 1000;
            this.timerElapsedConnectTime.Tick += new System.EventHandler(this.timerElapsedConnectTime_Tick);
            // 
            // contextMenuStripTree
            // 
            this.contextMenuStripTree.BackColor = global::System.Drawing.Color.FromArgb(250, 250, 250);
            resources.ApplyResources(this.contextMenuStripTree, "contextMenuStripTree");
            this.contextMenuStripTree.ImageScalingSize = new global::System.Drawing.Size(20, 20);
            this.contextMenuStripTree.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.deviceConnectToolStripMenuItem,
            this.toolStripMenuItem16,
            this.screenTreeToolStripMenuItem,
            this.toolStripMenuItem11,
            this.dEBUGToolStripMenuItem});
            this.contextMenuStripTree.Name = "contextMenuStripTree";
            // 
            // deviceConnectToolStripMenuItem
            // 
            this.deviceConnectToolStripMenuItem.Name = "deviceConnectToolStripMenuItem";
            resources.ApplyResources(this.deviceConnectToolStripMenuItem, "deviceConnectToolStripMenuItem");
            this.deviceConnectToolStripMenuItem.Click += new System.EventHandler(this.toolStripSplitButtonConnect_ButtonClick);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            resources.ApplyResources(this.toolStripMenuItem16, "toolStripMenuItem16");
            // 
            // screenTreeToolStripMenuItem
            // 
            this.screenTreeToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.treeScreenSaveToolStripMenuItem,
            this.toolStripMenuItem17,
            this.treeScreenSendToolStripMenuItem,
            this.treeScreenReceiveToolStripMenuItem,
            this.treeScreenRestoreDefaultsToolStripMenuItem,
            this.treeScreenVerifyToolStripMenuItem});
            this.screenTreeToolStripMenuItem.Name = "screenTreeToolStripMenuItem";
            resources.ApplyResources(this.screenTreeToolStripMenuItem, "screenTreeToolStripMenuItem");
            // 
            // treeScreenSaveToolStripMenuItem
            // 
            this.treeScreenSaveToolStripMenuItem.Name = "treeScreenSaveToolStripMenuItem";
            resources.ApplyResources(this.treeScreenSaveToolStripMenuItem, "treeScreenSaveToolStripMenuItem");
            this.treeScreenSaveToolStripMenuItem.Click += new System.EventHandler(this.saveCurrentScreenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            resources.ApplyResources(this.toolStripMenuItem17, "toolStripMenuItem17");
            // 
            // treeScreenSendToolStripMenuItem
            // 
            this.treeScreenSendToolStripMenuItem.Name = "treeScreenSendToolStripMenuItem";
            resources.ApplyResources(this.treeScreenSendToolStripMenuItem, "treeScreenSendToolStripMenuItem");
            this.treeScreenSendToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonDownloadScreen_Click);
            // 
            // treeScreenReceiveToolStripMenuItem
            // 
            this.treeScreenReceiveToolStripMenuItem.Name = "treeScreenReceiveToolStripMenuItem";
            resources.ApplyResources(this.treeScreenReceiveToolStripMenuItem, "treeScreenReceiveToolStripMenuItem");
            this.treeScreenReceiveToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonUploadScreen_Click);
            // 
            // treeScreenRestoreDefaultsToolStripMenuItem
            // 
            this.treeScreenRestoreDefaultsToolStripMenuItem.Name = "treeScreenRestoreDefaultsToolStripMenuItem";
            resources.ApplyResources(this.treeScreenRestoreDefaultsToolStripMenuItem, "treeScreenRestoreDefaultsToolStripMenuItem");
            this.treeScreenRestoreDefaultsToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonRestoreDefaultScreen_Click);
            // 
            // treeScreenVerifyToolStripMenuItem
            // 
            this.treeScreenVerifyToolStripMenuItem.Name = "treeScreenVerifyToolStripMenuItem";
            resources.ApplyResources(this.treeScreenVerifyToolStripMenuItem, "treeScreenVerifyToolStripMenuItem");
            this.treeScreenVerifyToolStripMenuItem.Click += new System.EventHandler(this.verifyScreentoolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            resources.ApplyResources(this.toolStripMenuItem11, "toolStripMenuItem11");
            // 
            // dEBUGToolStripMenuItem
            // 
            this.dEBUGToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.displayMonitorToolStripMenuItem});
            this.dEBUGToolStripMenuItem.Name = "dEBUGToolStripMenuItem";
            resources.ApplyResources(this.dEBUGToolStripMenuItem, "dEBUGToolStripMenuItem");
            // 
            // displayMonitorToolStripMenuItem
            // 
            this.displayMonitorToolStripMenuItem.Name = "displayMonitorToolStripMenuItem";
            resources.ApplyResources(this.displayMonitorToolStripMenuItem, "displayMonitorToolStripMenuItem");
            this.displayMonitorToolStripMenuItem.Click += new System.EventHandler(this.displayMonitorToolStripMenuItem_Click);
            // 
            // toolTipSystemStatus
            // 
            this.toolTipSystemStatus.ForeColor = global::System.Drawing.Color.FromArgb(51, 51, 51);
            this.toolTipSystemStatus.IsBalloon = true;
            this.toolTipSystemStatus.ToolTipIcon = global::System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipSystemStatus.ToolTipTitle = "Detector Information";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.splitContainer1);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // statusPanelMain
            // 
            this.statusPanelMain.BorderStyle = global::System.Windows.Forms.Border3DStyle.Adjust;
            this.statusPanelMain.Controls.Add(this.panelLoading);
            this.statusPanelMain.Controls.Add(this.panel3);
            this.statusPanelMain.Controls.Add(this.panelStatusBarProgMode);
            this.statusPanelMain.Controls.Add(this.panelPartitionStatus);
            this.statusPanelMain.Controls.Add(this.panelStatusBarSystem);
            this.statusPanelMain.Controls.Add(this.panelStatusBarConnection);
            resources.ApplyResources(this.statusPanelMain, "statusPanelMain");
            this.statusPanelMain.Name = "statusPanelMain";
            // 
            // panelLoading
            // 
            this.panelLoading.BackColor = global::System.Drawing.Color.Transparent;
            this.panelLoading.Controls.Add(this.pictureBoxLoading);
            this.panelLoading.Controls.Add(this.label6);
            resources.ApplyResources(this.panelLoading, "panelLoading");
            this.panelLoading.Name = "panelLoading";
            // 
            // pictureBoxLoading
            // 
            this.pictureBoxLoading.BackColor = global::System.Drawing.Color.Transparent;
            this.pictureBoxLoading.Image = global::NUD.Properties.Resources.wait_anigif;
            resources.ApplyResources(this.pictureBoxLoading, "pictureBoxLoading");
            this.pictureBoxLoading.Name = "pictureBoxLoading";
            this.pictureBoxLoading.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // panel3
            // 
            this.panel3.BackColor = global::System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.buttonHiddenScreens);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // buttonHiddenScreens
            // 
            this.buttonHiddenScreens.BackColor = global::System.Drawing.Color.FromArgb(173, 213, 235);
            resources.ApplyResources(this.buttonHiddenScreens, "buttonHiddenScreens");
            this.buttonHiddenScreens.Image = global::NUD.Properties.Resources.show_hidden_screen;
            this.buttonHiddenScreens.Name = "buttonHiddenScreens";
            this.buttonHiddenScreens.UseVisualStyleBackColor = false;
            this.buttonHiddenScreens.Click += new System.EventHandler(this.buttonHiddenScreens_Click);
            // 
            // panelStatusBarProgMode
            // 
            this.panelStatusBarProgMode.BackColor = global::System.Drawing.Color.Transparent;
            this.panelStatusBarProgMode.Controls.Add(this.panel7);
            resources.ApplyResources(this.panelStatusBarProgMode, "panelStatusBarProgMode");
            this.panelStatusBarProgMode.Name = "panelStatusBarProgMode";
            // 
            // panel7
            // 
            this.panel7.BackColor = global::System.Drawing.Color.Transparent;
            this.panel7.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.panel15);
            this.panel7.Controls.Add(this.panel19);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.ForeColor = global::System.Drawing.Color.FromArgb(51, 51, 51);
            this.panel7.Name = "panel7";
            // 
            // panel15
            // 
            this.panel15.BackColor = global::System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel15.Controls.Add(this.label5);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = global::System.Drawing.Color.Transparent;
            this.label5.Name = "label5";
            // 
            // panel19
            // 
            this.panel19.BackColor = global::System.Drawing.Color.FromArgb(212, 228, 243);
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.ForeColor = global::System.Drawing.Color.FromArgb(51, 51, 51);
            this.panel19.Name = "panel19";
            // 
            // panelPartitionStatus
            // 
            this.panelPartitionStatus.BackColor = global::System.Drawing.Color.Transparent;
            this.panelPartitionStatus.Controls.Add(this.panel2);
            resources.ApplyResources(this.panelPartitionStatus, "panelPartitionStatus");
            this.panelPartitionStatus.Name = "panelPartitionStatus";
            // 
            // panel2
            // 
            this.panel2.BackColor = global::System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel20);
            this.panel2.Controls.Add(this.panel21);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.ForeColor = global::System.Drawing.Color.FromArgb(51, 51, 51);
            this.panel2.Name = "panel2";
            // 
            // panel20
            // 
            this.panel20.BackColor = global::System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel20.Controls.Add(this.Partitionlabel);
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            // 
            // Partitionlabel
            // 
            resources.ApplyResources(this.Partitionlabel, "Partitionlabel");
            this.Partitionlabel.BackColor = global::System.Drawing.Color.Transparent;
            this.Partitionlabel.Name = "Partitionlabel";
            // 
            // panel21
            // 
            this.panel21.BackColor = global::System.Drawing.Color.FromArgb(212, 228, 243);
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.ForeColor = global::System.Drawing.Color.FromArgb(51, 51, 51);
            this.panel21.Name = "panel21";
            // 
            // panelStatusBarSystem
            // 
            this.panelStatusBarSystem.BackColor = global::System.Drawing.Color.Transparent;
            this.panelStatusBarSystem.Controls.Add(this.panel16);
            resources.ApplyResources(this.panelStatusBarSystem, "panelStatusBarSystem");
            this.panelStatusBarSystem.Name = "panelStatusBarSystem";
            // 
            // panel16
            // 
            this.panel16.BackColor = global::System.Drawing.Color.Transparent;
            this.panel16.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.panel17);
            this.panel16.Controls.Add(this.panel18);
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.ForeColor = global::System.Drawing.Color.FromArgb(51, 51, 51);
            this.panel16.Name = "panel16";
            // 
            // panel17
            // 
            this.panel17.BackColor = global::System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel17.Controls.Add(this.label4);
            this.panel17.Controls.Add(this.labelPartitionStatus);
            this.panel17.Controls.Add(this.ledSystemStatus);
            this.panel17.Controls.Add(this.label2);
            this.panel17.Controls.Add(this.pictureBoxTrouble);
            this.panel17.Controls.Add(this.label3);
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = global::System.Drawing.Color.Transparent;
            this.label4.Name = "label4";
            // 
            // labelPartitionStatus
            // 
            resources.ApplyResources(this.labelPartitionStatus, "labelPartitionStatus");
            this.labelPartitionStatus.Name = "labelPartitionStatus";
            this.labelPartitionStatus.Click += new System.EventHandler(this.OnStatusControlClick);
            // 
            // ledSystemStatus
            // 
            this.ledSystemStatus.BackColor = global::System.Drawing.Color.Transparent;
            this.ledSystemStatus.Blink = false;
            this.ledSystemStatus.BlinkColor = global::System.Drawing.Color.Transparent;
            this.ledSystemStatus.BlinkRate = 500;
            this.ledSystemStatus.ElementSize = CDICommonLib.tagElementSize.Medium;
            resources.ApplyResources(this.ledSystemStatus, "ledSystemStatus");
            this.ledSystemStatus.MultiDetectorType = CDICommonLib.TagMultiDetectorType.None;
            this.ledSystemStatus.Name = "ledSystemStatus";
            this.ledSystemStatus.StatusColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
            this.ledSystemStatus.Click += new System.EventHandler(this.OnStatusControlClick);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = global::System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // pictureBoxTrouble
            // 
            this.pictureBoxTrouble.BackColor = global::System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxTrouble, "pictureBoxTrouble");
            this.pictureBoxTrouble.Name = "pictureBoxTrouble";
            this.pictureBoxTrouble.TabStop = false;
            this.pictureBoxTrouble.Click += new System.EventHandler(this.OnStatusControlClick);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = global::System.Drawing.Color.Transparent;
            this.label3.Name = "label3";
            // 
            // panel18
            // 
            this.panel18.BackColor = global::System.Drawing.Color.FromArgb(212, 228, 243);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.ForeColor = global::System.Drawing.Color.FromArgb(51, 51, 51);
            this.panel18.Name = "panel18";
            // 
            // panelStatusBarConnection
            // 
            this.panelStatusBarConnection.BackColor = global::System.Drawing.Color.Transparent;
            this.panelStatusBarConnection.Controls.Add(this.panel12);
            resources.ApplyResources(this.panelStatusBarConnection, "panelStatusBarConnection");
            this.panelStatusBarConnection.Name = "panelStatusBarConnection";
            // 
            // panel12
            // 
            this.panel12.BackColor = global::System.Drawing.Color.Transparent;
            this.panel12.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.panel14);
            this.panel12.Controls.Add(this.panel13);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.ForeColor = global::System.Drawing.Color.FromArgb(51, 51, 51);
            this.panel12.Name = "panel12";
            // 
            // panel14
            // 
            this.panel14.BackColor = global::System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel14.Controls.Add(this.label1);
            this.panel14.Controls.Add(this.pictureBoxOnline);
            this.panel14.Controls.Add(this.labelElapsedConnectTime);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = global::System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // pictureBoxOnline
            // 
            this.pictureBoxOnline.Image = global::NUD.Properties.Resources.comm_error_24x24;
            resources.ApplyResources(this.pictureBoxOnline, "pictureBoxOnline");
            this.pictureBoxOnline.Name = "pictureBoxOnline";
            this.pictureBoxOnline.TabStop = false;
            // 
            // labelElapsedConnectTime
            // 
            resources.ApplyResources(this.labelElapsedConnectTime, "labelElapsedConnectTime");
            this.labelElapsedConnectTime.BackColor = global::System.Drawing.Color.Transparent;
            this.labelElapsedConnectTime.Name = "labelElapsedConnectTime";
            // 
            // panel13
            // 
            this.panel13.BackColor = global::System.Drawing.Color.FromArgb(212, 228, 243);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.ForeColor = global::System.Drawing.Color.FromArgb(51, 51, 51);
            this.panel13.Name = "panel13";
            // 
            // timerAutoLoad
            // 
            this.timerAutoLoad.Interval = 1250;
            this.timerAutoLoad.Tick += new System.EventHandler(this.timerAutoLoad_Tick);
            // 
            // batchOperationTimer
            // 
            this.batchOperationTimer.Interval = 600000;
            // 
            // timerPanelRemoteUpgrade
            // 
            this.timerPanelRemoteUpgrade.Interval = 60000;
            this.timerPanelRemoteUpgrade.Tick += new System.EventHandler(this.timerPanelRemoteUpgrade_Tick);
            // 
            // UI
            // 
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = global::System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.toolStripUI);
            this.Controls.Add(this.menuStripMain);
            this.Controls.Add(this.statusPanelMain);
            this.ForeColor = global::System.Drawing.Color.FromArgb(51, 51, 51);
            this.KeyPreview = true;
            this.Name = "UI";
            this.WindowState = global::System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UI_FormClosing);
            this.Load += new System.EventHandler(this.UI_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBoxGo)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBoxCloseTree)).EndInit();
            this.panelScreens.ResumeLayout(false);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.contextMenuStripConnectivity.ResumeLayout(false);
            this.toolStripUI.ResumeLayout(false);
            this.toolStripUI.PerformLayout();
            this.contextMenuStripTree.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.statusPanelMain.ResumeLayout(false);
            this.panelLoading.ResumeLayout(false);
            this.panelLoading.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBoxLoading)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panelStatusBarProgMode.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panelPartitionStatus.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panelStatusBarSystem.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBoxTrouble)).EndInit();
            this.panelStatusBarConnection.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBoxOnline)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
