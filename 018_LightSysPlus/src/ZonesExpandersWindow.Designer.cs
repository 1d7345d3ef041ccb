namespace LightSysPlus
{
    partial class ZonesExpandersWindow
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
            GlacialComponents.Controls.GlacialListView.GLVColumn GlacialListViewSubItem1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn GlacialListViewSubItem2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn GlacialListViewSubItem3 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn GlacialListViewSubItem4 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn GlacialListViewSubItem5 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn GlacialListViewSubItem6 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn GlacialListViewSubItem7 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn GlacialListViewSubItem8 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn GlacialListViewSubItem9 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZonesExpandersWindow));
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.glacialListViewZonesExpanders = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.additionalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextGridBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel11 = new System.Windows.Forms.Panel();
            this.labelUsers = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.contextMenuStripGridBased.SuspendLayout();
            this.panel11.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Controls.Add(this.panel11);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.glacialListViewZonesExpanders);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // glacialListViewZonesExpanders
            // 
            this.glacialListViewZonesExpanders.ActivateRowHeader = false;
            this.glacialListViewZonesExpanders.ActiveCellSelection = true;
            this.glacialListViewZonesExpanders.AllowReadonlyColumnSelection = false;
            this.glacialListViewZonesExpanders.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewZonesExpanders.AlternatingColors = true;
            this.glacialListViewZonesExpanders.AutoHeight = true;
            this.glacialListViewZonesExpanders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewZonesExpanders.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            GlacialListViewSubItem1.ImageIndex = -1;
            GlacialListViewSubItem1.Name = "ColumnId";
            GlacialListViewSubItem1.Width = 45;
            GlacialListViewSubItem2.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            GlacialListViewSubItem2.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            GlacialListViewSubItem2.ImageIndex = -1;
            GlacialListViewSubItem2.Name = "ColumnLabel";
            GlacialListViewSubItem2.Width = 120;
            GlacialListViewSubItem3.ImageIndex = -1;
            GlacialListViewSubItem3.Name = "ColumnChannel";
            GlacialListViewSubItem3.Width = 90;
            GlacialListViewSubItem4.ImageIndex = -1;
            GlacialListViewSubItem4.Name = "ColumnType";
            GlacialListViewSubItem4.Width = 130;
            GlacialListViewSubItem5.ImageIndex = -1;
            GlacialListViewSubItem5.Name = "ColumnFirstZone";
            GlacialListViewSubItem5.Width = 90;
            GlacialListViewSubItem6.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            GlacialListViewSubItem6.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            GlacialListViewSubItem6.ImageIndex = -1;
            GlacialListViewSubItem6.Name = "ColumnResistance";
            GlacialListViewSubItem6.Width = 240;
            GlacialListViewSubItem7.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            GlacialListViewSubItem7.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            GlacialListViewSubItem7.ImageIndex = -1;
            GlacialListViewSubItem7.Name = "ColumnEOL";
            GlacialListViewSubItem7.Width = 90;
            GlacialListViewSubItem8.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            GlacialListViewSubItem8.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            GlacialListViewSubItem8.ImageIndex = -1;
            GlacialListViewSubItem8.Name = "ColumnDEOL";
            GlacialListViewSubItem8.Width = 90;
            GlacialListViewSubItem9.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            GlacialListViewSubItem9.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            GlacialListViewSubItem9.ImageIndex = -1;
            GlacialListViewSubItem9.Name = "ColumnTEOL";
            GlacialListViewSubItem9.Width = 90;
            this.glacialListViewZonesExpanders.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            GlacialListViewSubItem1,
            GlacialListViewSubItem2,
            GlacialListViewSubItem3,
            GlacialListViewSubItem4,
            GlacialListViewSubItem5,
            GlacialListViewSubItem6,
            GlacialListViewSubItem7,
            GlacialListViewSubItem8,
            GlacialListViewSubItem9});
            this.glacialListViewZonesExpanders.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewZonesExpanders.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.Grid;
            resources.ApplyResources(this.glacialListViewZonesExpanders, "glacialListViewZonesExpanders");
            this.glacialListViewZonesExpanders.DrawSortArrows = false;
            this.glacialListViewZonesExpanders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewZonesExpanders.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewZonesExpanders.HeaderHeight = 21;
            this.glacialListViewZonesExpanders.HotItemTracking = true;
            this.glacialListViewZonesExpanders.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewZonesExpanders.Name = "glacialListViewZonesExpanders";
            this.glacialListViewZonesExpanders.ReadOnly = false;
            this.glacialListViewZonesExpanders.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewZonesExpanders.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewZonesExpanders.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewZonesExpanders.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewZonesExpanders.ShowFocusRect = false;
            this.glacialListViewZonesExpanders.SnapLastColumn = true;
            this.glacialListViewZonesExpanders.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewZonesExpanders.WordWrap = true;
            this.glacialListViewZonesExpanders.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.glacialListViewZonesExpanders_AfterCellEdit);
            this.glacialListViewZonesExpanders.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.glacialListViewZonesExpanders_BeforeCellEdit);
            this.glacialListViewZonesExpanders.Validating += new System.ComponentModel.CancelEventHandler(this.glacialListViewZonesExpanders_Validating);
            // 
            // contextMenuStripGridBased
            // 
            resources.ApplyResources(this.contextMenuStripGridBased, "contextMenuStripGridBased");
            this.contextMenuStripGridBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendGridBasedtoolStripMenuItem,
            this.receiveGridBasedtoolStripMenuItem,
            this.toolStripSeparator1,
            this.restoreDefaultsGridBasedtoolStripMenuItem,
            this.toolStripMenuItem1,
            this.additionalToolStripMenuItem,
            this.toolStripSeparator2,
            this.copyTextGridBasedToolStripMenuItem});
            this.contextMenuStripGridBased.Name = "contextMenuStripControlBased";
            this.contextMenuStripGridBased.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripGridBased_Opening);
            // 
            // sendGridBasedtoolStripMenuItem
            // 
            this.sendGridBasedtoolStripMenuItem.Name = "sendGridBasedtoolStripMenuItem";
            resources.ApplyResources(this.sendGridBasedtoolStripMenuItem, "sendGridBasedtoolStripMenuItem");
            this.sendGridBasedtoolStripMenuItem.Click += new System.EventHandler(this.sendGridBasedtoolStripMenuItem_Click);
            // 
            // receiveGridBasedtoolStripMenuItem
            // 
            this.receiveGridBasedtoolStripMenuItem.Name = "receiveGridBasedtoolStripMenuItem";
            resources.ApplyResources(this.receiveGridBasedtoolStripMenuItem, "receiveGridBasedtoolStripMenuItem");
            this.receiveGridBasedtoolStripMenuItem.Click += new System.EventHandler(this.receiveGridBasedtoolStripMenuItem_Click);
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
            this.restoreDefaultsGridBasedtoolStripMenuItem.Click += new System.EventHandler(this.restoreDefaultsGridBasedtoolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // additionalToolStripMenuItem
            // 
            resources.ApplyResources(this.additionalToolStripMenuItem, "additionalToolStripMenuItem");
            this.additionalToolStripMenuItem.Name = "additionalToolStripMenuItem";
            this.additionalToolStripMenuItem.Click += new System.EventHandler(this.additionalToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // copyTextGridBasedToolStripMenuItem
            // 
            this.copyTextGridBasedToolStripMenuItem.Name = "copyTextGridBasedToolStripMenuItem";
            resources.ApplyResources(this.copyTextGridBasedToolStripMenuItem, "copyTextGridBasedToolStripMenuItem");
            this.copyTextGridBasedToolStripMenuItem.Click += new System.EventHandler(this.copyTextGridBasedToolStripMenuItem_Click);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel11.Controls.Add(this.labelUsers);
            this.panel11.Controls.Add(this.panel12);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // labelUsers
            // 
            this.labelUsers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelUsers, "labelUsers");
            this.labelUsers.Name = "labelUsers";
            // 
            // panel12
            // 
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // ZonesExpandersWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel9);
            this.Name = "ZonesExpandersWindow";
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.contextMenuStripGridBased.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewZonesExpanders;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label labelUsers;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGridBased;
        private System.Windows.Forms.ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem copyTextGridBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem additionalToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

    }
}
