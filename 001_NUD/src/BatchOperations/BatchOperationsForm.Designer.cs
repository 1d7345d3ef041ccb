namespace NUD.BatchOperations
{
    partial class BatchOperationsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchOperationsForm));
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn3 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn4 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn5 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn6 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn7 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn8 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn9 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn10 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn11 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn12 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn13 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn14 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn15 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            this.groupBoxHome = new System.Windows.Forms.GroupBox();
            this.glacialListViewBatchScenarios = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panelHomeBottom = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.glListViewExecution = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.buttonRemoveFromExecutionList = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonAddToExecutionList = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonExecutionListDown = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonExecutionListUp = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonExecute = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numericExecutionDelay = new System.Windows.Forms.NumericUpDown();
            this.radioButtonDelayExecution = new System.Windows.Forms.RadioButton();
            this.radioButtonRunNow = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.panelHomeTop = new System.Windows.Forms.Panel();
            this.buttonBlackBachDelete = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonBlackBachEdit = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonBlackBachAdd = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.labelHome = new System.Windows.Forms.Label();
            this.groupBoxBatchScenario = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonBlackSaveScenario = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.tabControlScenario = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.checkedLBVersion = new TeldaNix.Configuration.Forms.Controls.CheckedListBoxSelection();
            this.checkBoxSelectAll = new System.Windows.Forms.CheckBox();
            this.checkedLBCustomerID = new TeldaNix.Configuration.Forms.Controls.CheckedListBoxSelection();
            this.checkedLBConnectivity = new TeldaNix.Configuration.Forms.Controls.CheckedListBoxSelection();
            this.checkedLBPanelType = new TeldaNix.Configuration.Forms.Controls.CheckedListBoxSelection();
            this.labelPanelFilter = new System.Windows.Forms.Label();
            this.glListViewBatchPanels = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.buttonOperationDown = new System.Windows.Forms.Button();
            this.buttonOperationUp = new System.Windows.Forms.Button();
            this.buttonRemoveOperation = new System.Windows.Forms.Button();
            this.buttonAddOperation = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.glListViewParameters = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.glListViewSenarioOperations = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.label5 = new System.Windows.Forms.Label();
            this.glListViewBasicOperations = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxBatchDescription = new System.Windows.Forms.TextBox();
            this.textBoxBatchName = new System.Windows.Forms.TextBox();
            this.linkLabelHome = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxHome.SuspendLayout();
            this.panelHomeBottom.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericExecutionDelay)).BeginInit();
            this.panelHomeTop.SuspendLayout();
            this.groupBoxBatchScenario.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControlScenario.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxHome
            // 
            this.groupBoxHome.BackColor = System.Drawing.Color.LightGray;
            this.groupBoxHome.Controls.Add(this.glacialListViewBatchScenarios);
            this.groupBoxHome.Controls.Add(this.panelHomeBottom);
            this.groupBoxHome.Controls.Add(this.panelHomeTop);
            resources.ApplyResources(this.groupBoxHome, "groupBoxHome");
            this.groupBoxHome.Name = "groupBoxHome";
            this.groupBoxHome.TabStop = false;
            // 
            // glacialListViewBatchScenarios
            // 
            this.glacialListViewBatchScenarios.ActivateRowHeader = false;
            this.glacialListViewBatchScenarios.ActiveCellSelection = false;
            this.glacialListViewBatchScenarios.AllowColumnResizing = false;
            this.glacialListViewBatchScenarios.AllowReadonlyColumnSelection = true;
            this.glacialListViewBatchScenarios.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glacialListViewBatchScenarios.AlternatingColors = true;
            this.glacialListViewBatchScenarios.AutoHeight = true;
            this.glacialListViewBatchScenarios.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialListViewBatchScenarios.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn1.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            glvColumn1.ImageIndex = -1;
            glvColumn1.Name = "ColumnName";
            resources.ApplyResources(glvColumn1, "glvColumn1");
            glvColumn1.Width = 150;
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnDesc";
            resources.ApplyResources(glvColumn2, "glvColumn2");
            glvColumn2.Width = 595;
            glvColumn3.ImageIndex = -1;
            glvColumn3.Name = "ColumnCreateTime";
            resources.ApplyResources(glvColumn3, "glvColumn3");
            glvColumn3.Width = 130;
            glvColumn4.ImageIndex = -1;
            glvColumn4.Name = "ColumnLastRun";
            resources.ApplyResources(glvColumn4, "glvColumn4");
            glvColumn4.Width = 130;
            this.glacialListViewBatchScenarios.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn1,
            glvColumn2,
            glvColumn3,
            glvColumn4});
            this.glacialListViewBatchScenarios.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glacialListViewBatchScenarios, "glacialListViewBatchScenarios");
            this.glacialListViewBatchScenarios.DrawSortArrows = false;
            this.glacialListViewBatchScenarios.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glacialListViewBatchScenarios.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glacialListViewBatchScenarios.HeaderHeight = 21;
            this.glacialListViewBatchScenarios.HotItemTracking = true;
            this.glacialListViewBatchScenarios.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialListViewBatchScenarios.HoverEvents = true;
            this.glacialListViewBatchScenarios.HoverTime = 5;
            this.glacialListViewBatchScenarios.Name = "glacialListViewBatchScenarios";
            this.glacialListViewBatchScenarios.ReadOnly = false;
            this.glacialListViewBatchScenarios.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glacialListViewBatchScenarios.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glacialListViewBatchScenarios.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialListViewBatchScenarios.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glacialListViewBatchScenarios.ShowFocusRect = false;
            this.glacialListViewBatchScenarios.SnapLastColumn = true;
            this.glacialListViewBatchScenarios.TouchScreenMode = true;
            this.glacialListViewBatchScenarios.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialListViewBatchScenarios.WordWrap = true;
            this.glacialListViewBatchScenarios.SelectedIndexChanged += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVSelectionChangedEventDelegate(this.glacialListViewBatchScenarios_SelectedIndexChanged);
            this.glacialListViewBatchScenarios.DoubleClick += new System.EventHandler(this.glacialListViewBachOperations_DoubleClick);
            // 
            // panelHomeBottom
            // 
            this.panelHomeBottom.Controls.Add(this.groupBox2);
            this.panelHomeBottom.Controls.Add(this.buttonExecute);
            this.panelHomeBottom.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.panelHomeBottom, "panelHomeBottom");
            this.panelHomeBottom.Name = "panelHomeBottom";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.glListViewExecution);
            this.groupBox2.Controls.Add(this.buttonRemoveFromExecutionList);
            this.groupBox2.Controls.Add(this.buttonAddToExecutionList);
            this.groupBox2.Controls.Add(this.buttonExecutionListDown);
            this.groupBox2.Controls.Add(this.buttonExecutionListUp);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // glListViewExecution
            // 
            this.glListViewExecution.ActivateRowHeader = false;
            this.glListViewExecution.ActiveCellSelection = false;
            this.glListViewExecution.AllowReadonlyColumnSelection = true;
            this.glListViewExecution.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glListViewExecution.AlternatingColors = true;
            this.glListViewExecution.AutoHeight = true;
            this.glListViewExecution.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewExecution.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn5.ImageIndex = -1;
            glvColumn5.Name = "ColumnName";
            resources.ApplyResources(glvColumn5, "glvColumn5");
            glvColumn5.Width = 333;
            this.glListViewExecution.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn5});
            this.glListViewExecution.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            this.glListViewExecution.DrawSortArrows = false;
            resources.ApplyResources(this.glListViewExecution, "glListViewExecution");
            this.glListViewExecution.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewExecution.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glListViewExecution.HeaderHeight = 21;
            this.glListViewExecution.HotItemTracking = true;
            this.glListViewExecution.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewExecution.HoverEvents = true;
            this.glListViewExecution.HoverTime = 5;
            this.glListViewExecution.Name = "glListViewExecution";
            this.glListViewExecution.ReadOnly = false;
            this.glListViewExecution.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glListViewExecution.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewExecution.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewExecution.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glListViewExecution.ShowFocusRect = false;
            this.glListViewExecution.SnapLastColumn = true;
            this.glListViewExecution.TouchScreenMode = true;
            this.glListViewExecution.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewExecution.WordWrap = true;
            // 
            // buttonRemoveFromExecutionList
            // 
            resources.ApplyResources(this.buttonRemoveFromExecutionList, "buttonRemoveFromExecutionList");
            this.buttonRemoveFromExecutionList.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
            this.buttonRemoveFromExecutionList.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonRemoveFromExecutionList.ImageLeft")));
            this.buttonRemoveFromExecutionList.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonRemoveFromExecutionList.ImageMiddle")));
            this.buttonRemoveFromExecutionList.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonRemoveFromExecutionList.ImageRight")));
            this.buttonRemoveFromExecutionList.Name = "buttonRemoveFromExecutionList";
            this.buttonRemoveFromExecutionList.Click += new System.EventHandler(this.buttonRemoveFromExecutionList_Click);
            // 
            // buttonAddToExecutionList
            // 
            resources.ApplyResources(this.buttonAddToExecutionList, "buttonAddToExecutionList");
            this.buttonAddToExecutionList.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
            this.buttonAddToExecutionList.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonAddToExecutionList.ImageLeft")));
            this.buttonAddToExecutionList.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonAddToExecutionList.ImageMiddle")));
            this.buttonAddToExecutionList.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonAddToExecutionList.ImageRight")));
            this.buttonAddToExecutionList.Name = "buttonAddToExecutionList";
            this.buttonAddToExecutionList.Click += new System.EventHandler(this.buttonAddToExecutionList_Click);
            // 
            // buttonExecutionListDown
            // 
            resources.ApplyResources(this.buttonExecutionListDown, "buttonExecutionListDown");
            this.buttonExecutionListDown.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
            this.buttonExecutionListDown.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonExecutionListDown.ImageLeft")));
            this.buttonExecutionListDown.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonExecutionListDown.ImageMiddle")));
            this.buttonExecutionListDown.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonExecutionListDown.ImageRight")));
            this.buttonExecutionListDown.Name = "buttonExecutionListDown";
            this.buttonExecutionListDown.Click += new System.EventHandler(this.buttonExecutionListDown_Click);
            // 
            // buttonExecutionListUp
            // 
            resources.ApplyResources(this.buttonExecutionListUp, "buttonExecutionListUp");
            this.buttonExecutionListUp.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
            this.buttonExecutionListUp.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonExecutionListUp.ImageLeft")));
            this.buttonExecutionListUp.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonExecutionListUp.ImageMiddle")));
            this.buttonExecutionListUp.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonExecutionListUp.ImageRight")));
            this.buttonExecutionListUp.Name = "buttonExecutionListUp";
            this.buttonExecutionListUp.Click += new System.EventHandler(this.buttonExecutionListUp_Click);
            // 
            // buttonExecute
            // 
            resources.ApplyResources(this.buttonExecute, "buttonExecute");
            this.buttonExecute.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
            this.buttonExecute.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonExecute.ImageLeft")));
            this.buttonExecute.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonExecute.ImageMiddle")));
            this.buttonExecute.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonExecute.ImageRight")));
            this.buttonExecute.Name = "buttonExecute";
            this.buttonExecute.Click += new System.EventHandler(this.buttonExecute_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numericExecutionDelay);
            this.groupBox1.Controls.Add(this.radioButtonDelayExecution);
            this.groupBox1.Controls.Add(this.radioButtonRunNow);
            this.groupBox1.Controls.Add(this.label7);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // numericExecutionDelay
            // 
            resources.ApplyResources(this.numericExecutionDelay, "numericExecutionDelay");
            this.numericExecutionDelay.Name = "numericExecutionDelay";
            this.numericExecutionDelay.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // radioButtonDelayExecution
            // 
            resources.ApplyResources(this.radioButtonDelayExecution, "radioButtonDelayExecution");
            this.radioButtonDelayExecution.Name = "radioButtonDelayExecution";
            this.radioButtonDelayExecution.UseVisualStyleBackColor = true;
            // 
            // radioButtonRunNow
            // 
            resources.ApplyResources(this.radioButtonRunNow, "radioButtonRunNow");
            this.radioButtonRunNow.Checked = true;
            this.radioButtonRunNow.Name = "radioButtonRunNow";
            this.radioButtonRunNow.TabStop = true;
            this.radioButtonRunNow.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // panelHomeTop
            // 
            this.panelHomeTop.Controls.Add(this.buttonBlackBachDelete);
            this.panelHomeTop.Controls.Add(this.buttonBlackBachEdit);
            this.panelHomeTop.Controls.Add(this.buttonBlackBachAdd);
            this.panelHomeTop.Controls.Add(this.labelHome);
            resources.ApplyResources(this.panelHomeTop, "panelHomeTop");
            this.panelHomeTop.Name = "panelHomeTop";
            // 
            // buttonBlackBachDelete
            // 
            resources.ApplyResources(this.buttonBlackBachDelete, "buttonBlackBachDelete");
            this.buttonBlackBachDelete.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
            this.buttonBlackBachDelete.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonBlackBachDelete.ImageLeft")));
            this.buttonBlackBachDelete.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonBlackBachDelete.ImageMiddle")));
            this.buttonBlackBachDelete.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonBlackBachDelete.ImageRight")));
            this.buttonBlackBachDelete.Name = "buttonBlackBachDelete";
            this.buttonBlackBachDelete.Click += new System.EventHandler(this.buttonBlackBachDelete_Click);
            // 
            // buttonBlackBachEdit
            // 
            resources.ApplyResources(this.buttonBlackBachEdit, "buttonBlackBachEdit");
            this.buttonBlackBachEdit.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
            this.buttonBlackBachEdit.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonBlackBachEdit.ImageLeft")));
            this.buttonBlackBachEdit.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonBlackBachEdit.ImageMiddle")));
            this.buttonBlackBachEdit.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonBlackBachEdit.ImageRight")));
            this.buttonBlackBachEdit.Name = "buttonBlackBachEdit";
            this.buttonBlackBachEdit.Click += new System.EventHandler(this.buttonBlackBachEdit_Click);
            // 
            // buttonBlackBachAdd
            // 
            resources.ApplyResources(this.buttonBlackBachAdd, "buttonBlackBachAdd");
            this.buttonBlackBachAdd.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
            this.buttonBlackBachAdd.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonBlackBachAdd.ImageLeft")));
            this.buttonBlackBachAdd.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonBlackBachAdd.ImageMiddle")));
            this.buttonBlackBachAdd.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonBlackBachAdd.ImageRight")));
            this.buttonBlackBachAdd.Name = "buttonBlackBachAdd";
            this.buttonBlackBachAdd.Click += new System.EventHandler(this.buttonBlackBachAdd_Click);
            // 
            // labelHome
            // 
            resources.ApplyResources(this.labelHome, "labelHome");
            this.labelHome.Name = "labelHome";
            // 
            // groupBoxBatchScenario
            // 
            this.groupBoxBatchScenario.BackColor = System.Drawing.Color.LightGray;
            this.groupBoxBatchScenario.Controls.Add(this.panel1);
            this.groupBoxBatchScenario.Controls.Add(this.tabControlScenario);
            this.groupBoxBatchScenario.Controls.Add(this.panel2);
            resources.ApplyResources(this.groupBoxBatchScenario, "groupBoxBatchScenario");
            this.groupBoxBatchScenario.Name = "groupBoxBatchScenario";
            this.groupBoxBatchScenario.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonBlackSaveScenario);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // buttonBlackSaveScenario
            // 
            resources.ApplyResources(this.buttonBlackSaveScenario, "buttonBlackSaveScenario");
            this.buttonBlackSaveScenario.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
            this.buttonBlackSaveScenario.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonBlackSaveScenario.ImageLeft")));
            this.buttonBlackSaveScenario.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonBlackSaveScenario.ImageMiddle")));
            this.buttonBlackSaveScenario.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonBlackSaveScenario.ImageRight")));
            this.buttonBlackSaveScenario.Name = "buttonBlackSaveScenario";
            this.buttonBlackSaveScenario.Click += new System.EventHandler(this.buttonBlackSaveScenario_Click);
            // 
            // tabControlScenario
            // 
            this.tabControlScenario.Controls.Add(this.tabPage4);
            this.tabControlScenario.Controls.Add(this.tabPage3);
            resources.ApplyResources(this.tabControlScenario, "tabControlScenario");
            this.tabControlScenario.Name = "tabControlScenario";
            this.tabControlScenario.SelectedIndex = 0;
            this.tabControlScenario.SelectedIndexChanged += new System.EventHandler(this.tabControlScenario_SelectedIndexChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.checkedLBVersion);
            this.tabPage4.Controls.Add(this.checkBoxSelectAll);
            this.tabPage4.Controls.Add(this.checkedLBCustomerID);
            this.tabPage4.Controls.Add(this.checkedLBConnectivity);
            this.tabPage4.Controls.Add(this.checkedLBPanelType);
            this.tabPage4.Controls.Add(this.labelPanelFilter);
            this.tabPage4.Controls.Add(this.glListViewBatchPanels);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // checkedLBVersion
            // 
            this.checkedLBVersion.CheckOnClick = true;
            this.checkedLBVersion.FormattingEnabled = true;
            resources.ApplyResources(this.checkedLBVersion, "checkedLBVersion");
            this.checkedLBVersion.Name = "checkedLBVersion";
            this.checkedLBVersion.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedLBVersion_ItemCheck);
            // 
            // checkBoxSelectAll
            // 
            resources.ApplyResources(this.checkBoxSelectAll, "checkBoxSelectAll");
            this.checkBoxSelectAll.Name = "checkBoxSelectAll";
            this.checkBoxSelectAll.UseVisualStyleBackColor = true;
            this.checkBoxSelectAll.CheckedChanged += new System.EventHandler(this.checkBoxSelectAll_CheckedChanged);
            // 
            // checkedLBCustomerID
            // 
            this.checkedLBCustomerID.CheckOnClick = true;
            this.checkedLBCustomerID.FormattingEnabled = true;
            resources.ApplyResources(this.checkedLBCustomerID, "checkedLBCustomerID");
            this.checkedLBCustomerID.Name = "checkedLBCustomerID";
            this.checkedLBCustomerID.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedLBCustomerID_ItemCheck);
            // 
            // checkedLBConnectivity
            // 
            this.checkedLBConnectivity.CheckOnClick = true;
            this.checkedLBConnectivity.FormattingEnabled = true;
            resources.ApplyResources(this.checkedLBConnectivity, "checkedLBConnectivity");
            this.checkedLBConnectivity.Name = "checkedLBConnectivity";
            this.checkedLBConnectivity.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedLBConnectivity_ItemCheck);
            // 
            // checkedLBPanelType
            // 
            this.checkedLBPanelType.CheckOnClick = true;
            this.checkedLBPanelType.FormattingEnabled = true;
            resources.ApplyResources(this.checkedLBPanelType, "checkedLBPanelType");
            this.checkedLBPanelType.Name = "checkedLBPanelType";
            this.checkedLBPanelType.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedLBPanelType_ItemCheck);
            // 
            // labelPanelFilter
            // 
            resources.ApplyResources(this.labelPanelFilter, "labelPanelFilter");
            this.labelPanelFilter.Name = "labelPanelFilter";
            // 
            // glListViewBatchPanels
            // 
            this.glListViewBatchPanels.ActivateRowHeader = false;
            this.glListViewBatchPanels.ActiveCellSelection = false;
            this.glListViewBatchPanels.AllowReadonlyColumnSelection = true;
            this.glListViewBatchPanels.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glListViewBatchPanels.AlternatingColors = true;
            this.glListViewBatchPanels.AutoHeight = true;
            this.glListViewBatchPanels.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewBatchPanels.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn6.CheckBoxes = true;
            glvColumn6.ImageIndex = -1;
            glvColumn6.Name = "ColumnIndex";
            resources.ApplyResources(glvColumn6, "glvColumn6");
            glvColumn6.Width = 50;
            glvColumn7.ImageIndex = -1;
            glvColumn7.Name = "ColumnName";
            resources.ApplyResources(glvColumn7, "glvColumn7");
            glvColumn8.ImageIndex = -1;
            glvColumn8.Name = "ColumnPanelType";
            resources.ApplyResources(glvColumn8, "glvColumn8");
            glvColumn9.ImageIndex = -1;
            glvColumn9.Name = "ColumnCustomerID";
            resources.ApplyResources(glvColumn9, "glvColumn9");
            glvColumn10.ImageIndex = -1;
            glvColumn10.Name = "ColumnLastComunication";
            resources.ApplyResources(glvColumn10, "glvColumn10");
            glvColumn10.Width = 234;
            glvColumn11.ImageIndex = -1;
            glvColumn11.Name = "ColumnVersion";
            resources.ApplyResources(glvColumn11, "glvColumn11");
            this.glListViewBatchPanels.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn6,
            glvColumn7,
            glvColumn8,
            glvColumn9,
            glvColumn10,
            glvColumn11});
            this.glListViewBatchPanels.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            this.glListViewBatchPanels.DrawSortArrows = false;
            resources.ApplyResources(this.glListViewBatchPanels, "glListViewBatchPanels");
            this.glListViewBatchPanels.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewBatchPanels.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glListViewBatchPanels.HeaderHeight = 21;
            this.glListViewBatchPanels.HotItemTracking = true;
            this.glListViewBatchPanels.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewBatchPanels.HoverEvents = true;
            this.glListViewBatchPanels.HoverTime = 5;
            this.glListViewBatchPanels.Name = "glListViewBatchPanels";
            this.glListViewBatchPanels.ReadOnly = false;
            this.glListViewBatchPanels.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glListViewBatchPanels.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewBatchPanels.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewBatchPanels.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glListViewBatchPanels.ShowFocusRect = false;
            this.glListViewBatchPanels.SnapLastColumn = true;
            this.glListViewBatchPanels.TouchScreenMode = true;
            this.glListViewBatchPanels.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewBatchPanels.WordWrap = true;
            this.glListViewBatchPanels.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.glListViewBatchPanels_ItemCheck);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.buttonOperationDown);
            this.tabPage3.Controls.Add(this.buttonOperationUp);
            this.tabPage3.Controls.Add(this.buttonRemoveOperation);
            this.tabPage3.Controls.Add(this.buttonAddOperation);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.glListViewParameters);
            this.tabPage3.Controls.Add(this.glListViewSenarioOperations);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.glListViewBasicOperations);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // buttonOperationDown
            // 
            resources.ApplyResources(this.buttonOperationDown, "buttonOperationDown");
            this.buttonOperationDown.Name = "buttonOperationDown";
            this.buttonOperationDown.UseVisualStyleBackColor = true;
            this.buttonOperationDown.Click += new System.EventHandler(this.buttonOperationDown_Click);
            // 
            // buttonOperationUp
            // 
            resources.ApplyResources(this.buttonOperationUp, "buttonOperationUp");
            this.buttonOperationUp.Name = "buttonOperationUp";
            this.buttonOperationUp.UseVisualStyleBackColor = true;
            this.buttonOperationUp.Click += new System.EventHandler(this.buttonOperationUp_Click);
            // 
            // buttonRemoveOperation
            // 
            resources.ApplyResources(this.buttonRemoveOperation, "buttonRemoveOperation");
            this.buttonRemoveOperation.Name = "buttonRemoveOperation";
            this.buttonRemoveOperation.UseVisualStyleBackColor = true;
            this.buttonRemoveOperation.Click += new System.EventHandler(this.buttonRemoveOperation_Click);
            // 
            // buttonAddOperation
            // 
            resources.ApplyResources(this.buttonAddOperation, "buttonAddOperation");
            this.buttonAddOperation.Name = "buttonAddOperation";
            this.buttonAddOperation.UseVisualStyleBackColor = true;
            this.buttonAddOperation.Click += new System.EventHandler(this.buttonAddOperation_Click);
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
            // glListViewParameters
            // 
            this.glListViewParameters.ActivateRowHeader = false;
            this.glListViewParameters.ActiveCellSelection = false;
            this.glListViewParameters.AllowColumnResizing = false;
            this.glListViewParameters.AllowReadonlyColumnSelection = true;
            this.glListViewParameters.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glListViewParameters.AlternatingColors = true;
            this.glListViewParameters.AutoHeight = true;
            this.glListViewParameters.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewParameters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glListViewParameters.CheckBoxImageList = null;
            glvColumn12.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Label;
            glvColumn12.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.None;
            glvColumn12.ImageIndex = -1;
            glvColumn12.Name = "ColumnName";
            resources.ApplyResources(glvColumn12, "glvColumn12");
            glvColumn13.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn13.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            glvColumn13.ImageIndex = -1;
            glvColumn13.Name = "ColumnValue";
            resources.ApplyResources(glvColumn13, "glvColumn13");
            glvColumn13.Width = 145;
            this.glListViewParameters.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn12,
            glvColumn13});
            this.glListViewParameters.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            this.glListViewParameters.DrawSortArrows = false;
            resources.ApplyResources(this.glListViewParameters, "glListViewParameters");
            this.glListViewParameters.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewParameters.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glListViewParameters.HeaderHeight = 21;
            this.glListViewParameters.HotItemTracking = true;
            this.glListViewParameters.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewParameters.HoverEvents = true;
            this.glListViewParameters.HoverTime = 5;
            this.glListViewParameters.Name = "glListViewParameters";
            this.glListViewParameters.ReadOnly = false;
            this.glListViewParameters.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glListViewParameters.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewParameters.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewParameters.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glListViewParameters.ShowFocusRect = false;
            this.glListViewParameters.SnapLastColumn = true;
            this.glListViewParameters.TouchScreenMode = true;
            this.glListViewParameters.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewParameters.WordWrap = true;
            this.glListViewParameters.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.glListViewParameters_AfterCellEdit);
            // 
            // glListViewSenarioOperations
            // 
            this.glListViewSenarioOperations.ActivateRowHeader = false;
            this.glListViewSenarioOperations.ActiveCellSelection = false;
            this.glListViewSenarioOperations.AllowColumnResizing = false;
            this.glListViewSenarioOperations.AllowReadonlyColumnSelection = true;
            this.glListViewSenarioOperations.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glListViewSenarioOperations.AlternatingColors = true;
            this.glListViewSenarioOperations.AutoHeight = true;
            this.glListViewSenarioOperations.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewSenarioOperations.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glListViewSenarioOperations.CheckBoxImageList = null;
            glvColumn14.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Label;
            glvColumn14.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.None;
            glvColumn14.ImageIndex = -1;
            glvColumn14.Name = "ColumnName";
            resources.ApplyResources(glvColumn14, "glvColumn14");
            glvColumn14.Width = 312;
            this.glListViewSenarioOperations.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn14});
            this.glListViewSenarioOperations.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            this.glListViewSenarioOperations.DrawSortArrows = false;
            resources.ApplyResources(this.glListViewSenarioOperations, "glListViewSenarioOperations");
            this.glListViewSenarioOperations.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewSenarioOperations.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glListViewSenarioOperations.HeaderHeight = 21;
            this.glListViewSenarioOperations.HotItemTracking = true;
            this.glListViewSenarioOperations.HotTrackingColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewSenarioOperations.HoverEvents = true;
            this.glListViewSenarioOperations.HoverTime = 5;
            this.glListViewSenarioOperations.Name = "glListViewSenarioOperations";
            this.glListViewSenarioOperations.ReadOnly = false;
            this.glListViewSenarioOperations.SelectedCellBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewSenarioOperations.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewSenarioOperations.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewSenarioOperations.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glListViewSenarioOperations.ShowFocusRect = false;
            this.glListViewSenarioOperations.SnapLastColumn = true;
            this.glListViewSenarioOperations.TouchScreenMode = true;
            this.glListViewSenarioOperations.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewSenarioOperations.WordWrap = true;
            this.glListViewSenarioOperations.SelectedIndexChanged += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVSelectionChangedEventDelegate(this.glListViewSenarioOperations_SelectedIndexChanged);
            this.glListViewSenarioOperations.Click += new System.EventHandler(this.glListViewSenarioOperations_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // glListViewBasicOperations
            // 
            this.glListViewBasicOperations.ActivateRowHeader = false;
            this.glListViewBasicOperations.ActiveCellSelection = false;
            this.glListViewBasicOperations.AllowColumnResizing = false;
            this.glListViewBasicOperations.AllowReadonlyColumnSelection = true;
            this.glListViewBasicOperations.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glListViewBasicOperations.AlternatingColors = true;
            this.glListViewBasicOperations.AutoHeight = true;
            this.glListViewBasicOperations.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewBasicOperations.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glListViewBasicOperations.CheckBoxImageList = null;
            glvColumn15.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Label;
            glvColumn15.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.None;
            glvColumn15.ImageIndex = -1;
            glvColumn15.Name = "ColumnName";
            resources.ApplyResources(glvColumn15, "glvColumn15");
            glvColumn15.Width = 278;
            this.glListViewBasicOperations.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn15});
            this.glListViewBasicOperations.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            this.glListViewBasicOperations.DrawSortArrows = false;
            resources.ApplyResources(this.glListViewBasicOperations, "glListViewBasicOperations");
            this.glListViewBasicOperations.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewBasicOperations.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glListViewBasicOperations.HeaderHeight = 21;
            this.glListViewBasicOperations.HotItemTracking = true;
            this.glListViewBasicOperations.HotTrackingColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewBasicOperations.HoverEvents = true;
            this.glListViewBasicOperations.HoverTime = 5;
            this.glListViewBasicOperations.Name = "glListViewBasicOperations";
            this.glListViewBasicOperations.ReadOnly = false;
            this.glListViewBasicOperations.SelectedCellBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewBasicOperations.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewBasicOperations.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewBasicOperations.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glListViewBasicOperations.ShowFocusRect = false;
            this.glListViewBasicOperations.SnapLastColumn = true;
            this.glListViewBasicOperations.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewBasicOperations.WordWrap = true;
            this.glListViewBasicOperations.SelectedIndexChanged += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVSelectionChangedEventDelegate(this.glListViewBasicOperations_SelectedIndexChanged);
            this.glListViewBasicOperations.Click += new System.EventHandler(this.glListViewBasicOperations_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.textBoxBatchDescription);
            this.panel2.Controls.Add(this.textBoxBatchName);
            this.panel2.Controls.Add(this.linkLabelHome);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label1);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // textBoxBatchDescription
            // 
            resources.ApplyResources(this.textBoxBatchDescription, "textBoxBatchDescription");
            this.textBoxBatchDescription.Name = "textBoxBatchDescription";
            // 
            // textBoxBatchName
            // 
            resources.ApplyResources(this.textBoxBatchName, "textBoxBatchName");
            this.textBoxBatchName.Name = "textBoxBatchName";
            this.textBoxBatchName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBatchName_KeyPress);
            this.textBoxBatchName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBatchName_Validating);
            // 
            // linkLabelHome
            // 
            resources.ApplyResources(this.linkLabelHome, "linkLabelHome");
            this.linkLabelHome.Name = "linkLabelHome";
            this.linkLabelHome.TabStop = true;
            this.linkLabelHome.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelHome_LinkClicked);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // BatchOperationsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxBatchScenario);
            this.Controls.Add(this.groupBoxHome);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BatchOperationsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.BatchOperationsForm_Load);
            this.Shown += new System.EventHandler(this.BatchOperationsForm_Shown);
            this.groupBoxHome.ResumeLayout(false);
            this.panelHomeBottom.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericExecutionDelay)).EndInit();
            this.panelHomeTop.ResumeLayout(false);
            this.panelHomeTop.PerformLayout();
            this.groupBoxBatchScenario.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControlScenario.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxHome;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewBatchScenarios;
        private System.Windows.Forms.Panel panelHomeTop;
        private System.Windows.Forms.Label labelHome;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonBlackBachAdd;
        private System.Windows.Forms.Panel panelHomeBottom;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonBlackBachDelete;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonBlackBachEdit;
        private System.Windows.Forms.GroupBox groupBoxBatchScenario;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxBatchDescription;
        private System.Windows.Forms.TextBox textBoxBatchName;
        private System.Windows.Forms.LinkLabel linkLabelHome;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControlScenario;
        private System.Windows.Forms.TabPage tabPage3;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewBasicOperations;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel1;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonBlackSaveScenario;
        private System.Windows.Forms.Button buttonOperationDown;
        private System.Windows.Forms.Button buttonOperationUp;
        private System.Windows.Forms.Button buttonRemoveOperation;
        private System.Windows.Forms.Button buttonAddOperation;
        private System.Windows.Forms.Label label6;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewSenarioOperations;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown numericExecutionDelay;
        private System.Windows.Forms.RadioButton radioButtonDelayExecution;
        private System.Windows.Forms.RadioButton radioButtonRunNow;
        private System.Windows.Forms.Label label7;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonExecute;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonExecutionListUp;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonExecutionListDown;
        private System.Windows.Forms.GroupBox groupBox2;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonRemoveFromExecutionList;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonAddToExecutionList;
        private System.Windows.Forms.Label label8;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewParameters;
        private System.Windows.Forms.Label labelPanelFilter;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewBatchPanels;
        private TeldaNix.Configuration.Forms.Controls.CheckedListBoxSelection checkedLBPanelType;
        private TeldaNix.Configuration.Forms.Controls.CheckedListBoxSelection checkedLBCustomerID;
        private TeldaNix.Configuration.Forms.Controls.CheckedListBoxSelection checkedLBConnectivity;
        private System.Windows.Forms.CheckBox checkBoxSelectAll;
        private TeldaNix.Configuration.Forms.Controls.CheckedListBoxSelection checkedLBVersion;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewExecution;
    }
}
