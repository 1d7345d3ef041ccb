namespace WiCommPro
{
    partial class SoundersWindow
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoundersWindow));
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn3 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn4 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn5 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn6 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn7 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn8 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn9 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.additionaltoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.glListViewSounders = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.contextMenuStripGridBased.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripGridBased
            // 
            resources.ApplyResources(this.contextMenuStripGridBased, "contextMenuStripGridBased");
            this.contextMenuStripGridBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendGridBasedtoolStripMenuItem,
            this.receiveGridBasedtoolStripMenuItem,
            this.toolStripSeparator1,
            this.restoreDefaultsGridBasedtoolStripMenuItem,
            this.toolStripSeparator2,
            this.additionaltoolStripMenuItem,
            this.toolStripSeparator3,
            this.copyTextGridBasedtoolStripMenuItem,
            this.toolStripSeparator4,
            this.deleteGridBasedtoolStripMenuItem});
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
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // additionaltoolStripMenuItem
            // 
            resources.ApplyResources(this.additionaltoolStripMenuItem, "additionaltoolStripMenuItem");
            this.additionaltoolStripMenuItem.Name = "additionaltoolStripMenuItem";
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
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // deleteGridBasedtoolStripMenuItem
            // 
            resources.ApplyResources(this.deleteGridBasedtoolStripMenuItem, "deleteGridBasedtoolStripMenuItem");
            this.deleteGridBasedtoolStripMenuItem.Name = "deleteGridBasedtoolStripMenuItem";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.glListViewSounders);
            this.panel2.Name = "panel2";
            // 
            // glListViewSounders
            // 
            resources.ApplyResources(this.glListViewSounders, "glListViewSounders");
            this.glListViewSounders.ActivateRowHeader = false;
            this.glListViewSounders.ActiveCellSelection = true;
            this.glListViewSounders.AllowReadonlyColumnSelection = true;
            this.glListViewSounders.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glListViewSounders.AlternatingColors = true;
            this.glListViewSounders.AutoHeight = true;
            this.glListViewSounders.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewSounders.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn1.ImageIndex = -1;
            glvColumn1.Name = "ColumnNo";
            resources.ApplyResources(glvColumn1, "glvColumn1");
            glvColumn1.Width = 45;
            glvColumn2.EmbeddedControlType = (GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes)3;
            glvColumn2.EmbeddedDisplayConditions = (GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)2;
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnLabel";
            resources.ApplyResources(glvColumn2, "glvColumn2");
            glvColumn2.Width = 120;
            glvColumn3.ImageIndex = -1;
            glvColumn3.Name = "ColumnSerial";
            resources.ApplyResources(glvColumn3, "glvColumn3");
            glvColumn3.Width = 110;
            glvColumn4.EmbeddedControlType = (GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes)1;
            glvColumn4.EmbeddedDisplayConditions = (GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)4;
            glvColumn4.ImageIndex = -1;
            glvColumn4.Name = "ColumnPartition";
            resources.ApplyResources(glvColumn4, "glvColumn4");
            glvColumn4.Width = 165;
            glvColumn5.ImageIndex = -1;
            glvColumn5.Name = "ColumnType";
            resources.ApplyResources(glvColumn5, "glvColumn5");
            glvColumn5.Width = 80;
            glvColumn6.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            glvColumn6.CheckBoxes = true;
            glvColumn6.ImageIndex = -1;
            glvColumn6.Name = "ColumnSupervision";
            resources.ApplyResources(glvColumn6, "glvColumn6");
            glvColumn7.EmbeddedControlType = (GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes)1;
            glvColumn7.EmbeddedDisplayConditions = (GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)2;
            glvColumn7.ImageIndex = -1;
            glvColumn7.Name = "ColumnAlarmVolume";
            resources.ApplyResources(glvColumn7, "glvColumn7");
            glvColumn7.Width = 125;
            glvColumn8.EmbeddedControlType = (GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes)1;
            glvColumn8.EmbeddedDisplayConditions = (GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)2;
            glvColumn8.ImageIndex = -1;
            glvColumn8.Name = "ColumnSquawkVolume";
            resources.ApplyResources(glvColumn8, "glvColumn8");
            glvColumn8.Width = 97;
            glvColumn9.EmbeddedControlType = (GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes)4;
            glvColumn9.EmbeddedDisplayConditions = (GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)2;
            glvColumn9.ImageIndex = -1;
            glvColumn9.Name = "ColumnRepeaterAssignTo";
            resources.ApplyResources(glvColumn9, "glvColumn9");
            glvColumn9.Width = 120;
            this.glListViewSounders.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn1,
            glvColumn2,
            glvColumn3,
            glvColumn4,
            glvColumn5,
            glvColumn6,
            glvColumn7,
            glvColumn8,
            glvColumn9});
            this.glListViewSounders.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glListViewSounders.ControlStyle = (GlacialComponents.Controls.GlacialListView.GLVControlStyles)1;
            this.glListViewSounders.DrawSortArrows = false;
            this.glListViewSounders.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewSounders.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glListViewSounders.HeaderHeight = 21;
            this.glListViewSounders.HotItemTracking = true;
            this.glListViewSounders.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewSounders.Name = "glListViewSounders";
            this.glListViewSounders.ReadOnly = false;
            this.glListViewSounders.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glListViewSounders.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewSounders.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewSounders.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glListViewSounders.ShowFocusRect = false;
            this.glListViewSounders.SnapLastColumn = true;
            this.glListViewSounders.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewSounders.WordWrap = true;
            this.glListViewSounders.CellSelectionChanged += new TeldaNix.Configuration.Forms.Controls.GLVCellSelectionChangedEventHandler(this.OnGlacialListViewCellSelectionChanged);
            this.glListViewSounders.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glListViewSounders.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
            this.glListViewSounders.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glListViewSounders.EmbeddedControlShow += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewEmbeddedControlShow);
            this.glListViewSounders.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // SoundersWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Name = "SoundersWindow";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.contextMenuStripGridBased.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStripGridBased;
        private System.Windows.Forms.ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private System.Windows.Forms.Panel panel2;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewSounders;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem additionaltoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem deleteGridBasedtoolStripMenuItem;
    }
}
