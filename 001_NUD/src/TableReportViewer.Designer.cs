namespace NUD
{
    partial class TableReportViewer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableReportViewer));
            GlacialComponents.Controls.GlacialTreeList.GTLColumn gtlColumn1 = new GlacialComponents.Controls.GlacialTreeList.GTLColumn();
            GlacialComponents.Controls.GlacialTreeList.GTLColumn gtlColumn2 = new GlacialComponents.Controls.GlacialTreeList.GTLColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonClose = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.glTreeViewPrint = new TeldaNix.Configuration.Forms.Controls.GLTreeView();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonPrint = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelHeader = new System.Windows.Forms.Label();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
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
            this.panel3.Controls.Add(this.webBrowser1);
            this.panel3.Controls.Add(this.glTreeViewPrint);
            this.panel3.Name = "panel3";
            // 
            // webBrowser1
            // 
            resources.ApplyResources(this.webBrowser1, "webBrowser1");
            this.webBrowser1.Name = "webBrowser1";
            // 
            // glTreeViewPrint
            // 
            resources.ApplyResources(this.glTreeViewPrint, "glTreeViewPrint");
            this.glTreeViewPrint.AllowColumnResizing = false;
            this.glTreeViewPrint.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glTreeViewPrint.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glTreeViewPrint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            gtlColumn1.ImageIndex = -1;
            gtlColumn1.Name = "ColumnId";
            gtlColumn1.SortType = GlacialComponents.Controls.GLVCommon.SortTypes.MergeSort;
            resources.ApplyResources(gtlColumn1, "gtlColumn1");
            gtlColumn1.Width = 320;
            gtlColumn2.ImageIndex = -1;
            gtlColumn2.Name = "ColumnScreen";
            resources.ApplyResources(gtlColumn2, "gtlColumn2");
            gtlColumn2.Width = 289;
            this.glTreeViewPrint.Columns.AddRange(new GlacialComponents.Controls.GlacialTreeList.GTLColumn[] {
            gtlColumn1,
            gtlColumn2});
            this.glTreeViewPrint.DrawSortArrows = false;
            this.glTreeViewPrint.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glTreeViewPrint.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glTreeViewPrint.HeaderHeight = 0;
            this.glTreeViewPrint.HeaderVisible = false;
            this.glTreeViewPrint.HotNodeTracking = true;
            this.glTreeViewPrint.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glTreeViewPrint.ImageList = this.imageListMain;
            this.glTreeViewPrint.ItemHeight = 20;
            this.glTreeViewPrint.Name = "glTreeViewPrint";
            this.glTreeViewPrint.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glTreeViewPrint.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glTreeViewPrint.ShadedColumnMode = GlacialComponents.Controls.GlacialTreeList.GTLShadedColumnModes.None;
            this.glTreeViewPrint.ShowFocusRect = false;
            this.glTreeViewPrint.SnapLastColumn = true;
            this.glTreeViewPrint.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glTreeViewPrint.UnfocusedSelectionTextColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glTreeViewPrint.AfterSelect += new GlacialComponents.Controls.GlacialTreeList.GTSelectionChangedEventHandler(this.glTreeViewPrint_AfterSelect);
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
            this.panel1.Controls.Add(this.buttonPrint);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Name = "panel1";
            // 
            // buttonPrint
            // 
            resources.ApplyResources(this.buttonPrint, "buttonPrint");
            this.buttonPrint.ForeColor = System.Drawing.Color.Black;
            this.buttonPrint.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonPrint.ImageLeft")));
            this.buttonPrint.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonPrint.ImageMiddle")));
            this.buttonPrint.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonPrint.ImageRight")));
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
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
            // gpanel1
            // 
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(75, 96, 114);
            this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(117, 133, 147);
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // TableReportViewer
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
            this.Name = "TableReportViewer";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonClose;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.Panel panel3;
        private TeldaNix.Configuration.Forms.Controls.GLTreeView glTreeViewPrint;
        private System.Windows.Forms.Panel panel1;
        private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.ProgressBar progressBar1;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonPrint;
        private System.Windows.Forms.ImageList imageListMain;
        private System.Windows.Forms.WebBrowser webBrowser1;
    }
}
