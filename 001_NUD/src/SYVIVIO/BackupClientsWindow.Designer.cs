namespace SYVIVIO
{
    partial class BackupClientsWindow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupClientsWindow));
            GlacialComponents.Controls.GlacialListView.GLVColumn columnName = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnDevice = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnLastVisit = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnExportedAt = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnComments = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBoxUseCompression = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.progressBarBackup = new System.Windows.Forms.ProgressBar();
            this.panelImportAllClients = new System.Windows.Forms.Panel();
            this.checkBoxCreateAllNew = new System.Windows.Forms.CheckBox();
            this.panelButtonLAlign = new System.Windows.Forms.Panel();
            this.panelButtonImport = new System.Windows.Forms.Panel();
            this.buttonImport = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonExport = new System.Windows.Forms.Panel();
            this.buttonExport = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonListItems = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.glacialListViewClients = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStripMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panelImportAllClients.SuspendLayout();
            this.panelButtonImport.SuspendLayout();
            this.panelButtonExport.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStripMain.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panel2.BackgroundImage = null;
            this.panel2.Controls.Add(this.checkBoxUseCompression);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panelImportAllClients);
            this.panel2.Controls.Add(this.panelButtonLAlign);
            this.panel2.Controls.Add(this.panelButtonImport);
            this.panel2.Controls.Add(this.panelButtonExport);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            this.panel2.Font = null;
            this.panel2.Name = "panel2";
            // 
            // checkBoxUseCompression
            // 
            resources.ApplyResources(this.checkBoxUseCompression, "checkBoxUseCompression");
            this.checkBoxUseCompression.BackgroundImage = null;
            this.checkBoxUseCompression.Checked = true;
            this.checkBoxUseCompression.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUseCompression.Font = null;
            this.checkBoxUseCompression.Name = "checkBoxUseCompression";
            this.checkBoxUseCompression.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackgroundImage = null;
            this.panel5.Controls.Add(this.progressBarBackup);
            this.panel5.Font = null;
            this.panel5.Name = "panel5";
            // 
            // progressBarBackup
            // 
            resources.ApplyResources(this.progressBarBackup, "progressBarBackup");
            this.progressBarBackup.BackgroundImage = null;
            this.progressBarBackup.Font = null;
            this.progressBarBackup.Name = "progressBarBackup";
            // 
            // panelImportAllClients
            // 
            resources.ApplyResources(this.panelImportAllClients, "panelImportAllClients");
            this.panelImportAllClients.BackgroundImage = null;
            this.panelImportAllClients.Controls.Add(this.checkBoxCreateAllNew);
            this.panelImportAllClients.Font = null;
            this.panelImportAllClients.Name = "panelImportAllClients";
            // 
            // checkBoxCreateAllNew
            // 
            resources.ApplyResources(this.checkBoxCreateAllNew, "checkBoxCreateAllNew");
            this.checkBoxCreateAllNew.BackgroundImage = null;
            this.checkBoxCreateAllNew.Checked = true;
            this.checkBoxCreateAllNew.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCreateAllNew.Font = null;
            this.checkBoxCreateAllNew.Name = "checkBoxCreateAllNew";
            this.checkBoxCreateAllNew.UseVisualStyleBackColor = true;
            // 
            // panelButtonLAlign
            // 
            resources.ApplyResources(this.panelButtonLAlign, "panelButtonLAlign");
            this.panelButtonLAlign.BackgroundImage = null;
            this.panelButtonLAlign.Font = null;
            this.panelButtonLAlign.Name = "panelButtonLAlign";
            // 
            // panelButtonImport
            // 
            resources.ApplyResources(this.panelButtonImport, "panelButtonImport");
            this.panelButtonImport.BackgroundImage = null;
            this.panelButtonImport.Controls.Add(this.buttonImport);
            this.panelButtonImport.Font = null;
            this.panelButtonImport.Name = "panelButtonImport";
            // 
            // buttonImport
            // 
            resources.ApplyResources(this.buttonImport, "buttonImport");
            this.buttonImport.BackgroundImage = null;
            this.buttonImport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonImport.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonImport.ImageLeft")));
            this.buttonImport.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonImport.ImageMiddle")));
            this.buttonImport.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonImport.ImageRight")));
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // panelButtonExport
            // 
            resources.ApplyResources(this.panelButtonExport, "panelButtonExport");
            this.panelButtonExport.BackgroundImage = null;
            this.panelButtonExport.Controls.Add(this.buttonExport);
            this.panelButtonExport.Font = null;
            this.panelButtonExport.Name = "panelButtonExport";
            // 
            // buttonExport
            // 
            resources.ApplyResources(this.buttonExport, "buttonExport");
            this.buttonExport.BackgroundImage = null;
            this.buttonExport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonExport.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonExport.ImageLeft")));
            this.buttonExport.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonExport.ImageMiddle")));
            this.buttonExport.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonExport.ImageRight")));
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.BackgroundImage = null;
            this.panel6.Controls.Add(this.buttonCancel);
            this.panel6.Font = null;
            this.panel6.Name = "panel6";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.BackgroundImage = null;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
            this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
            this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelButtonRAlign
            // 
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.BackgroundImage = null;
            this.panelButtonRAlign.Font = null;
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel3.BackgroundImage = null;
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.glacialListViewClients);
            this.panel3.Font = null;
            this.panel3.Name = "panel3";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.buttonListItems);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // buttonListItems
            // 
            resources.ApplyResources(this.buttonListItems, "buttonListItems");
            this.buttonListItems.BackgroundImage = null;
            this.buttonListItems.ForeColor = System.Drawing.Color.Black;
            this.buttonListItems.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonListItems.ImageLeft")));
            this.buttonListItems.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonListItems.ImageMiddle")));
            this.buttonListItems.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonListItems.ImageRight")));
            this.buttonListItems.Name = "buttonListItems";
            this.buttonListItems.Click += new System.EventHandler(this.buttonListItems_Click);
            // 
            // glacialListViewClients
            // 
            this.glacialListViewClients.ActivateRowHeader = false;
            this.glacialListViewClients.ActiveCellSelection = false;
            this.glacialListViewClients.AllowColumnResizing = false;
            this.glacialListViewClients.AllowReadonlyColumnSelection = true;
            this.glacialListViewClients.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewClients.AlternatingColors = true;
            resources.ApplyResources(this.glacialListViewClients, "glacialListViewClients");
            this.glacialListViewClients.AutoHeight = true;
            this.glacialListViewClients.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewClients.BackgroundImage = null;
            this.glacialListViewClients.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            columnName.CheckBoxes = true;
            columnName.ImageIndex = -1;
            columnName.Name = "ColumnName";
            resources.ApplyResources(columnName, "glvColumn6");
            columnName.Width = 150;
            columnDevice.ImageIndex = -1;
            columnDevice.Name = "ColumnDevice";
            resources.ApplyResources(columnDevice, "glvColumn7");
            columnLastVisit.ImageIndex = -1;
            columnLastVisit.Name = "ColumnPrimary";
            resources.ApplyResources(columnLastVisit, "glvColumn8");
            columnExportedAt.ImageIndex = -1;
            columnExportedAt.Name = "ColumnExported";
            resources.ApplyResources(columnExportedAt, "glvColumn9");
            columnExportedAt.Width = 170;
            columnComments.ImageIndex = -1;
            columnComments.Name = "ColumnComments";
            resources.ApplyResources(columnComments, "glvColumn10");
            columnComments.Width = 250;
            this.glacialListViewClients.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            columnName,
            columnDevice,
            columnLastVisit,
            columnExportedAt,
            columnComments});
            this.glacialListViewClients.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.XP;
            this.glacialListViewClients.DrawSortArrows = false;
            this.glacialListViewClients.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewClients.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewClients.HeaderHeight = 21;
            this.glacialListViewClients.HotItemTracking = true;
            this.glacialListViewClients.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewClients.ImageList = this.imageListMain;
            this.glacialListViewClients.Name = "glacialListViewClients";
            this.glacialListViewClients.ReadOnly = false;
            this.glacialListViewClients.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewClients.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewClients.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewClients.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewClients.ShowFocusRect = false;
            this.glacialListViewClients.SnapLastColumn = true;
            this.glacialListViewClients.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewClients.WordWrap = true;
            this.glacialListViewClients.MouseDown += new System.Windows.Forms.MouseEventHandler(this.glacialListViewClients_MouseDown);
            // 
            // imageListMain
            // 
            this.imageListMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMain.ImageStream")));
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListMain.Images.SetKeyName(0, "");
            this.imageListMain.Images.SetKeyName(1, "on_line_device.png");
            // 
            // contextMenuStripMain
            // 
            resources.ApplyResources(this.contextMenuStripMain, "contextMenuStripMain");
            this.contextMenuStripMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.contextMenuStripMain.BackgroundImage = null;
            this.contextMenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.updateToolStripMenuItem,
            this.removeToolStripMenuItem});
            this.contextMenuStripMain.Name = "contextMenuStripMain";
            // 
            // addToolStripMenuItem
            // 
            resources.ApplyResources(this.addToolStripMenuItem, "addToolStripMenuItem");
            this.addToolStripMenuItem.BackgroundImage = null;
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // updateToolStripMenuItem
            // 
            resources.ApplyResources(this.updateToolStripMenuItem, "updateToolStripMenuItem");
            this.updateToolStripMenuItem.BackgroundImage = null;
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            resources.ApplyResources(this.removeToolStripMenuItem, "removeToolStripMenuItem");
            this.removeToolStripMenuItem.BackgroundImage = null;
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackgroundImage = null;
            this.panel4.Controls.Add(this.gpanel1);
            this.panel4.Font = null;
            this.panel4.Name = "panel4";
            // 
            // gpanel1
            // 
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.BackgroundImage = null;
            this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.gpanel1.Font = null;
            this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
            this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // BackupClientsWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = null;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackupClientsWindow";
            this.ShowIcon = false;
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panelImportAllClients.ResumeLayout(false);
            this.panelImportAllClients.PerformLayout();
            this.panelButtonImport.ResumeLayout(false);
            this.panelButtonExport.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.contextMenuStripMain.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.Panel panel3;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewClients;
        private System.Windows.Forms.ImageList imageListMain;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMain;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.Panel panel4;
        private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
        private System.Windows.Forms.Panel panelButtonImport;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonImport;
        private System.Windows.Forms.Panel panelButtonExport;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonExport;
        private System.Windows.Forms.Panel panelImportAllClients;
        private System.Windows.Forms.CheckBox checkBoxCreateAllNew;
        private System.Windows.Forms.Panel panelButtonLAlign;
        private System.Windows.Forms.Panel panel1;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonListItems;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ProgressBar progressBarBackup;
        private System.Windows.Forms.CheckBox checkBoxUseCompression;
    }
}
