namespace LightSys
{
    partial class OutputWindow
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
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn3 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn4 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn5 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn6 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn7 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputWindow));
            this.panel43 = new System.Windows.Forms.Panel();
            this.panel44 = new System.Windows.Forms.Panel();
            this.glacialListViewOutputParameters = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.additionaltoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel45 = new System.Windows.Forms.Panel();
            this.labelOutputsParameters = new System.Windows.Forms.Label();
            this.panel46 = new System.Windows.Forms.Panel();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonDTMFControl = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel43.SuspendLayout();
            this.panel44.SuspendLayout();
            this.contextMenuStripGridBased.SuspendLayout();
            this.panel45.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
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
            this.panel44.Controls.Add(this.glacialListViewOutputParameters);
            resources.ApplyResources(this.panel44, "panel44");
            this.panel44.Name = "panel44";
            // 
            // glacialListViewOutputParameters
            // 
            this.glacialListViewOutputParameters.ActivateRowHeader = false;
            this.glacialListViewOutputParameters.ActiveCellSelection = true;
            this.glacialListViewOutputParameters.AllowReadonlyColumnSelection = false;
            this.glacialListViewOutputParameters.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewOutputParameters.AlternatingColors = true;
            this.glacialListViewOutputParameters.AutoHeight = true;
            this.glacialListViewOutputParameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewOutputParameters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn1.ImageIndex = -1;
            glvColumn1.Name = "ColumnNumber";
            glvColumn1.Width = 40;
            glvColumn2.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn2.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)(2));
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnLabel";
            glvColumn3.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn3.ImageIndex = -1;
            glvColumn3.Name = "ColumnChannel";
            glvColumn4.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            glvColumn4.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)(2));
            glvColumn4.ImageIndex = -1;
            glvColumn4.Name = "ColumnPattern";
            glvColumn4.Width = 180;
            glvColumn5.EmbeddedControlType = ((GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes)(1));
            glvColumn5.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)(2));
            glvColumn5.ImageIndex = -1;
            glvColumn5.Name = "ColumnPulse";
            glvColumn5.Width = 80;
            glvColumn6.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            glvColumn6.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)(2));
            glvColumn6.ImageIndex = -1;
            glvColumn6.Name = "ColumnType";
            glvColumn6.Width = 120;
            glvColumn7.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            glvColumn7.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)(2));
            glvColumn7.ImageIndex = -1;
            glvColumn7.Name = "ColumnFollowEvent";
            glvColumn7.Width = 199;
            this.glacialListViewOutputParameters.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn1,
            glvColumn2,
            glvColumn3,
            glvColumn4,
            glvColumn5,
            glvColumn6,
            glvColumn7});
            this.glacialListViewOutputParameters.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewOutputParameters.ControlStyle = ((GlacialComponents.Controls.GlacialListView.GLVControlStyles)(1));
            resources.ApplyResources(this.glacialListViewOutputParameters, "glacialListViewOutputParameters");
            this.glacialListViewOutputParameters.DrawSortArrows = false;
            this.glacialListViewOutputParameters.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewOutputParameters.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewOutputParameters.HeaderHeight = 21;
            this.glacialListViewOutputParameters.HotItemTracking = true;
            this.glacialListViewOutputParameters.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewOutputParameters.ItemHeight = 22;
            this.glacialListViewOutputParameters.Name = "glacialListViewOutputParameters";
            this.glacialListViewOutputParameters.ReadOnly = false;
            this.glacialListViewOutputParameters.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewOutputParameters.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewOutputParameters.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewOutputParameters.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewOutputParameters.ShowFocusRect = false;
            this.glacialListViewOutputParameters.SnapLastColumn = true;
            this.glacialListViewOutputParameters.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewOutputParameters.WordWrap = true;
            this.glacialListViewOutputParameters.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.glacialListViewOutputParameters_AfterCellEdit);
            this.glacialListViewOutputParameters.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.glacialListViewOutputParameters_ItemCheck);
            this.glacialListViewOutputParameters.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.glacialListViewOutputParameters_BeforeCellEdit);
            this.glacialListViewOutputParameters.Validating += new System.ComponentModel.CancelEventHandler(this.glacialListViewOutputParameters_Validating);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // additionaltoolStripMenuItem
            // 
            resources.ApplyResources(this.additionaltoolStripMenuItem, "additionaltoolStripMenuItem");
            this.additionaltoolStripMenuItem.Name = "additionaltoolStripMenuItem";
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
            // panel45
            // 
            this.panel45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel45.Controls.Add(this.labelOutputsParameters);
            this.panel45.Controls.Add(this.panel46);
            resources.ApplyResources(this.panel45, "panel45");
            this.panel45.Name = "panel45";
            // 
            // labelOutputsParameters
            // 
            resources.ApplyResources(this.labelOutputsParameters, "labelOutputsParameters");
            this.labelOutputsParameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelOutputsParameters.Name = "labelOutputsParameters";
            // 
            // panel46
            // 
            resources.ApplyResources(this.panel46, "panel46");
            this.panel46.Name = "panel46";
            // 
            // contextMenuStripControlBased
            // 
            resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
            this.contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendControlBasedToolStripMenuItem,
            this.receiveControlBasedToolStripMenuItem,
            this.toolStripMenuItem1,
            this.restoreDefaultsControlBasedToolStripMenuItem,
            this.toolStripSeparator3,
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // copyTextControlBasedToolStripMenuItem
            // 
            this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
            resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
            // 
            // buttonDTMFControl
            // 
            resources.ApplyResources(this.buttonDTMFControl, "buttonDTMFControl");
            this.buttonDTMFControl.ForeColor = System.Drawing.Color.Black;
            this.buttonDTMFControl.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonDTMFControl.ImageLeft")));
            this.buttonDTMFControl.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonDTMFControl.ImageMiddle")));
            this.buttonDTMFControl.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonDTMFControl.ImageRight")));
            this.buttonDTMFControl.Name = "buttonDTMFControl";
            this.buttonDTMFControl.Click += new System.EventHandler(this.buttonDTMFControl_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonDTMFControl);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // OutputWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel43);
            this.Controls.Add(this.panel2);
            this.Name = "OutputWindow";
            this.panel43.ResumeLayout(false);
            this.panel44.ResumeLayout(false);
            this.contextMenuStripGridBased.ResumeLayout(false);
            this.panel45.ResumeLayout(false);
            this.panel45.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.Panel panel44;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewOutputParameters;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.Label labelOutputsParameters;
        private System.Windows.Forms.Panel panel46;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonDTMFControl;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGridBased;
        private System.Windows.Forms.ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem additionaltoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private System.Windows.Forms.Panel panel2;
    }
}
