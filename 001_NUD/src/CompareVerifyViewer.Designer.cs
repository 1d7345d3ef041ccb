namespace NUD
{
    partial class CompareVerifyViewer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompareVerifyViewer));
            GlacialComponents.Controls.GlacialTreeList.GTLColumn gtlColumn1 = new GlacialComponents.Controls.GlacialTreeList.GTLColumn();
            GlacialComponents.Controls.GlacialTreeList.GTLColumn gtlColumn2 = new GlacialComponents.Controls.GlacialTreeList.GTLColumn();
            GlacialComponents.Controls.GlacialTreeList.GTLColumn gtlColumn3 = new GlacialComponents.Controls.GlacialTreeList.GTLColumn();
            GlacialComponents.Controls.GlacialTreeList.GTLColumn gtlColumn4 = new GlacialComponents.Controls.GlacialTreeList.GTLColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonClose = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.glTreeViewVerify = new TeldaNix.Configuration.Forms.Controls.GLTreeView();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelHeader = new System.Windows.Forms.Label();
            this.comboButtonExport = new TeldaNix.Configuration.Forms.Controls.ComboButtonOrange();
            this.contextMenuStripExport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveAsHTMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsTextFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsCSVFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.contextMenuStripApplyChanges = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.contextMenuStripExport.SuspendLayout();
            this.contextMenuStripApplyChanges.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.FromArgb(187, 194, 202);
            this.panel2.Controls.Add(this.progressBar1);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            this.panel2.Name = "panel2";
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.buttonClose);
            this.panel6.Name = "panel6";
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
            this.buttonClose.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonClose.ImageLeft")));
            this.buttonClose.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonClose.ImageMiddle")));
            this.buttonClose.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonClose.ImageRight")));
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // panelButtonRAlign
            // 
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel3.Controls.Add(this.glTreeViewVerify);
            this.panel3.Name = "panel3";
            // 
            // glTreeViewVerify
            // 
            resources.ApplyResources(this.glTreeViewVerify, "glTreeViewVerify");
            this.glTreeViewVerify.AllowColumnResizing = false;
            this.glTreeViewVerify.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glTreeViewVerify.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glTreeViewVerify.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            gtlColumn1.ImageIndex = -1;
            gtlColumn1.Name = "ColumnId";
            gtlColumn1.SortType = GlacialComponents.Controls.GLVCommon.SortTypes.MergeSort;
            resources.ApplyResources(gtlColumn1, "gtlColumn1");
            gtlColumn1.Width = 250;
            gtlColumn2.ImageIndex = -1;
            gtlColumn2.Name = "ColumnScreen";
            resources.ApplyResources(gtlColumn2, "gtlColumn2");
            gtlColumn2.Width = 200;
            gtlColumn3.ImageIndex = -1;
            gtlColumn3.Name = "ColumnDevice";
            resources.ApplyResources(gtlColumn3, "gtlColumn3");
            gtlColumn3.Width = 200;
            gtlColumn4.ImageIndex = -1;
            gtlColumn4.Name = "ColumnDefault";
            resources.ApplyResources(gtlColumn4, "gtlColumn4");
            gtlColumn4.Width = 206;
            this.glTreeViewVerify.Columns.AddRange(new GlacialComponents.Controls.GlacialTreeList.GTLColumn[] {
            gtlColumn1,
            gtlColumn2,
            gtlColumn3,
            gtlColumn4});
            this.glTreeViewVerify.DrawSortArrows = false;
            this.glTreeViewVerify.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glTreeViewVerify.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glTreeViewVerify.HeaderHeight = 0;
            this.glTreeViewVerify.HeaderVisible = false;
            this.glTreeViewVerify.HotNodeTracking = true;
            this.glTreeViewVerify.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glTreeViewVerify.ImageList = this.imageListMain;
            this.glTreeViewVerify.ItemHeight = 20;
            this.glTreeViewVerify.Name = "glTreeViewVerify";
            this.glTreeViewVerify.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glTreeViewVerify.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glTreeViewVerify.ShadedColumnMode = GlacialComponents.Controls.GlacialTreeList.GTLShadedColumnModes.None;
            this.glTreeViewVerify.ShowFocusRect = false;
            this.glTreeViewVerify.SnapLastColumn = true;
            this.glTreeViewVerify.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glTreeViewVerify.UnfocusedSelectionTextColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glTreeViewVerify.AfterSelect += new GlacialComponents.Controls.GlacialTreeList.GTSelectionChangedEventHandler(this.glTreeViewVerify_AfterSelect);
            this.glTreeViewVerify.MouseDown += new System.Windows.Forms.MouseEventHandler(this.glTreeViewVerify_MouseDown);
            // 
            // imageListMain
            // 
            this.imageListMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMain.ImageStream")));
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListMain.Images.SetKeyName(0, "");
            this.imageListMain.Images.SetKeyName(1, "connected_zone.png");
            this.imageListMain.Images.SetKeyName(2, "nud_scrren.png");
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.comboButtonExport);
            this.panel1.Name = "panel1";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Name = "panel4";
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackColor = System.Drawing.Color.FromArgb(212, 228, 243);
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.labelHeader);
            this.panel5.Name = "panel5";
            // 
            // labelHeader
            // 
            resources.ApplyResources(this.labelHeader, "labelHeader");
            this.labelHeader.ForeColor = System.Drawing.Color.FromArgb(1, 91, 156);
            this.labelHeader.Name = "labelHeader";
            // 
            // comboButtonExport
            // 
            resources.ApplyResources(this.comboButtonExport, "comboButtonExport");
            this.comboButtonExport.ButtonLock = false;
            this.comboButtonExport.ForeColor = System.Drawing.Color.Black;
            this.comboButtonExport.ImageLeft = ((System.Drawing.Image)(resources.GetObject("comboButtonExport.ImageLeft")));
            this.comboButtonExport.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("comboButtonExport.ImageMiddle")));
            this.comboButtonExport.ImageRight = ((System.Drawing.Image)(resources.GetObject("comboButtonExport.ImageRight")));
            this.comboButtonExport.Name = "comboButtonExport";
            this.comboButtonExport.ButtonClick += new System.EventHandler(this.comboButtonExport_ButtonClick);
            this.comboButtonExport.ComboClick += new System.EventHandler(this.comboButtonExport_ComboClick);
            // 
            // contextMenuStripExport
            // 
            resources.ApplyResources(this.contextMenuStripExport, "contextMenuStripExport");
            this.contextMenuStripExport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveAsHTMLToolStripMenuItem,
            this.saveAsTextFileToolStripMenuItem,
            this.saveAsCSVFileToolStripMenuItem});
            this.contextMenuStripExport.Name = "contextMenuStripExport";
            // 
            // saveAsHTMLToolStripMenuItem
            // 
            resources.ApplyResources(this.saveAsHTMLToolStripMenuItem, "saveAsHTMLToolStripMenuItem");
            this.saveAsHTMLToolStripMenuItem.Checked = true;
            this.saveAsHTMLToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.saveAsHTMLToolStripMenuItem.Name = "saveAsHTMLToolStripMenuItem";
            this.saveAsHTMLToolStripMenuItem.Click += new System.EventHandler(this.saveAsHTMLToolStripMenuItem_Click);
            // 
            // saveAsTextFileToolStripMenuItem
            // 
            resources.ApplyResources(this.saveAsTextFileToolStripMenuItem, "saveAsTextFileToolStripMenuItem");
            this.saveAsTextFileToolStripMenuItem.Name = "saveAsTextFileToolStripMenuItem";
            this.saveAsTextFileToolStripMenuItem.Click += new System.EventHandler(this.saveAsTextFileToolStripMenuItem_Click);
            // 
            // saveAsCSVFileToolStripMenuItem
            // 
            resources.ApplyResources(this.saveAsCSVFileToolStripMenuItem, "saveAsCSVFileToolStripMenuItem");
            this.saveAsCSVFileToolStripMenuItem.Name = "saveAsCSVFileToolStripMenuItem";
            this.saveAsCSVFileToolStripMenuItem.Click += new System.EventHandler(this.saveAsCSVFileToolStripMenuItem_Click);
            // 
            // gpanel1
            // 
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(75, 96, 114);
            this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(117, 133, 147);
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // contextMenuStripApplyChanges
            // 
            resources.ApplyResources(this.contextMenuStripApplyChanges, "contextMenuStripApplyChanges");
            this.contextMenuStripApplyChanges.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemScreen,
            this.toolStripMenuItemDevice,
            this.toolStripMenuItemDefault});
            this.contextMenuStripApplyChanges.Name = "contextMenuStripApplyChanges";
            // 
            // toolStripMenuItemScreen
            // 
            resources.ApplyResources(this.toolStripMenuItemScreen, "toolStripMenuItemScreen");
            this.toolStripMenuItemScreen.Name = "toolStripMenuItemScreen";
            this.toolStripMenuItemScreen.Click += new System.EventHandler(this.toolStripMenuItemScreen_Click);
            // 
            // toolStripMenuItemDevice
            // 
            resources.ApplyResources(this.toolStripMenuItemDevice, "toolStripMenuItemDevice");
            this.toolStripMenuItemDevice.Name = "toolStripMenuItemDevice";
            this.toolStripMenuItemDevice.Click += new System.EventHandler(this.toolStripMenuItemDevice_Click);
            // 
            // toolStripMenuItemDefault
            // 
            resources.ApplyResources(this.toolStripMenuItemDefault, "toolStripMenuItemDefault");
            this.toolStripMenuItemDefault.Name = "toolStripMenuItemDefault";
            this.toolStripMenuItemDefault.Click += new System.EventHandler(this.toolStripMenuItemDefault_Click);
            // 
            // CompareVerifyViewer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.CancelButton = this.buttonClose;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gpanel1);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompareVerifyViewer";
            this.ShowInTaskbar = false;
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.contextMenuStripExport.ResumeLayout(false);
            this.contextMenuStripApplyChanges.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonClose;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.Panel panel3;
        private TeldaNix.Configuration.Forms.Controls.GLTreeView glTreeViewVerify;
        private System.Windows.Forms.ImageList imageListMain;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripExport;
        private System.Windows.Forms.ToolStripMenuItem saveAsHTMLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsTextFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsCSVFileToolStripMenuItem;
        private TeldaNix.Configuration.Forms.Controls.ComboButtonOrange comboButtonExport;
        private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripApplyChanges;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemScreen;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDevice;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDefault;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
