/*
 * Builds a dialog of six tabs whose editable grids share one context menu and cell-edit handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;

namespace ProsysPlus
{
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        /// <summary>
        /// Layout stays suspended while controls nest, then resumes, so the tree lays out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn25 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn26 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn27 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem25 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem25 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem26 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem26 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem27 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem27 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem28 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem28 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem29 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem29 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem30 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem30 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem31 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem31 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem32 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem32 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem33 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem33 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportCodesWindow));
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn28 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn29 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn30 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem34 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem34 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem35 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem35 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem36 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem36 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem37 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem37 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem38 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem38 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem39 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem39 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem40 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem40 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem41 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem41 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem42 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem42 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem43 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem43 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn31 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn32 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn33 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem44 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem44 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem45 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem45 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem46 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem46 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem47 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem47 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem48 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem48 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem49 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem49 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn34 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn35 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn36 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn37 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn38 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn39 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn40 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem50 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem50 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem51 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem51 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem52 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem52 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn41 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn42 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn43 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn44 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn45 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn46 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn47 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn48 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn49 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn50 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn51 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn52 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn53 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn54 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem53 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem53 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem54 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem54 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem55 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem55 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem56 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem56 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem57 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem57 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem58 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem58 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem59 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem59 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem60 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem60 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem61 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem61 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem62 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem62 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem63 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem63 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem64 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem64 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn55 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            panel1 = new Panel();
            tabControl1 = new TeldaNix.Configuration.Forms.Controls.TabControl();
            tabPageAlarms = new TabPage();
            panel24 = new Panel();
            panel26 = new Panel();
            panel28 = new Panel();
            panel27 = new Panel();
            glacialListViewEmergency = new GLListView();
            contextMenuStripGridBased = new ContextMenuStrip(this.components);
            sendGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            receiveGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            restoreDefaultsGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            copyTextGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            panel68 = new Panel();
            panel72 = new Panel();
            label5 = new Label();
            panel22 = new Panel();
            tabPageMain = new TabPage();
            panel23 = new Panel();
            panel11 = new Panel();
            panel13 = new Panel();
            panel14 = new Panel();
            glacialListViewMainTroubles = new GLListView();
            panel20 = new Panel();
            label1 = new Label();
            panel69 = new Panel();
            tabPageArmDisarm = new TabPage();
            panel57 = new Panel();
            panel58 = new Panel();
            panel59 = new Panel();
            panel60 = new Panel();
            glacialListViewArmDisarmOther = new GLListView();
            panel67 = new Panel();
            label12 = new Label();
            panel74 = new Panel();
            panel53 = new Panel();
            panel54 = new Panel();
            panel55 = new Panel();
            glacialListViewArmDisarmUsers = new GLListView();
            panel56 = new Panel();
            label11 = new Label();
            panel66 = new Panel();
            tabPageDetectors = new TabPage();
            panel73 = new Panel();
            panel75 = new Panel();
            panel76 = new Panel();
            panel77 = new Panel();
            glacialListViewDetectorsOther = new GLListView();
            panel78 = new Panel();
            label9 = new Label();
            panel79 = new Panel();
            panel30 = new Panel();
            panel43 = new Panel();
            panel52 = new Panel();
            glacialListViewDetectors = new GLListView();
            panel61 = new Panel();
            label13 = new Label();
            panel62 = new Panel();
            tabPageMisc = new TabPage();
            panel25 = new Panel();
            panel63 = new Panel();
            panel64 = new Panel();
            glacialListViewMiscellanaeous = new GLListView();
            panel65 = new Panel();
            label2 = new Label();
            panel70 = new Panel();
            tabPageAccessories = new TabPage();
            panel92 = new Panel();
            panel93 = new Panel();
            glacialListViewAccessories = new GLListView();
            panel94 = new Panel();
            labelAccessories = new Label();
            panel95 = new Panel();
            panel90 = new Panel();
            comboBoxAccessoriesCategory = new ComboBox();
            labelAccessoriesCategory = new Label();
            panel2 = new Panel();
            panel6 = new Panel();
            buttonCancel = new ButtonBlack();
            buttonOK = new ButtonBlack();
            panelButtonRAlign = new Panel();
            panel4 = new Panel();
            gpanel1 = new GPanel();
            panel21 = new Panel();
            panel8 = new Panel();
            panel15 = new Panel();
            panel16 = new Panel();
            panel17 = new Panel();
            rangedNumericUpDownVoiceMessageReccurrenc = new RangedNumericUpDown();
            label4 = new Label();
            numericUpDownFollowMeRetries = new RangedNumericUpDown();
            labelKeepAlive = new Label();
            panel18 = new Panel();
            label3 = new Label();
            panel19 = new Panel();
            panel12 = new Panel();
            panel3 = new Panel();
            panel5 = new Panel();
            checkBoxDisarmStopFM = new CheckBox();
            checkBoxFollowMeEnable = new CheckBox();
            panel7 = new Panel();
            labelControls = new Label();
            panel9 = new Panel();
            panel10 = new Panel();
            panel1.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPageAlarms.SuspendLayout();
            panel24.SuspendLayout();
            panel26.SuspendLayout();
            panel28.SuspendLayout();
            panel27.SuspendLayout();
            contextMenuStripGridBased.SuspendLayout();
            panel68.SuspendLayout();
            panel72.SuspendLayout();
            tabPageMain.SuspendLayout();
            panel23.SuspendLayout();
            panel11.SuspendLayout();
            panel13.SuspendLayout();
            panel14.SuspendLayout();
            panel20.SuspendLayout();
            tabPageArmDisarm.SuspendLayout();
            panel57.SuspendLayout();
            panel58.SuspendLayout();
            panel59.SuspendLayout();
            panel60.SuspendLayout();
            panel67.SuspendLayout();
            panel53.SuspendLayout();
            panel54.SuspendLayout();
            panel55.SuspendLayout();
            panel56.SuspendLayout();
            tabPageDetectors.SuspendLayout();
            panel73.SuspendLayout();
            panel75.SuspendLayout();
            panel76.SuspendLayout();
            panel77.SuspendLayout();
            panel78.SuspendLayout();
            panel30.SuspendLayout();
            panel43.SuspendLayout();
            panel52.SuspendLayout();
            panel61.SuspendLayout();
            tabPageMisc.SuspendLayout();
            panel25.SuspendLayout();
            panel63.SuspendLayout();
            panel64.SuspendLayout();
            panel65.SuspendLayout();
            tabPageAccessories.SuspendLayout();
            panel92.SuspendLayout();
            panel93.SuspendLayout();
            panel94.SuspendLayout();
            panel90.SuspendLayout();
            panel2.SuspendLayout();
            panel6.SuspendLayout();
            panel4.SuspendLayout();
            panel21.SuspendLayout();
            panel8.SuspendLayout();
            panel15.SuspendLayout();
            panel16.SuspendLayout();
            panel17.SuspendLayout();
            panel18.SuspendLayout();
            panel12.SuspendLayout();
            panel3.SuspendLayout();
            panel5.SuspendLayout();
            panel7.SuspendLayout();
            base.SuspendLayout();

            // panel1
            panel1.Controls.Add(tabControl1);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";

            // tabControl1
            tabControl1.BorderColor = Color.FromArgb(127, 127, 127);
            tabControl1.Controls.Add(tabPageAlarms);
            tabControl1.Controls.Add(tabPageMain);
            tabControl1.Controls.Add(tabPageArmDisarm);
            tabControl1.Controls.Add(tabPageDetectors);
            tabControl1.Controls.Add(tabPageMisc);
            tabControl1.Controls.Add(tabPageAccessories);
            tabControl1.DisabledTabColor = Color.FromArgb(121, 121, 121);
            resources.ApplyResources(tabControl1, "tabControl1");
            tabControl1.Name = "tabControl1";
            tabControl1.NormalTabColor1 = Color.FromArgb(240, 240, 240);
            tabControl1.NormalTabColor2 = Color.FromArgb(210, 210, 210);
            tabControl1.SelectedIndex = 0;
            tabControl1.SelectedTabColor1 = Color.FromArgb(113, 170, 210);
            tabControl1.SelectedTabColor2 = Color.FromArgb(LeadReceiverCategory, 124, 181);
            tabControl1.SelectedTabLineColor = Color.DarkOrange;

            // tabPageAlarms
            tabPageAlarms.BackColor = Color.FromArgb(240, 240, 240);
            tabPageAlarms.Controls.Add(panel24);
            resources.ApplyResources(tabPageAlarms, "tabPageAlarms");
            tabPageAlarms.Name = "tabPageAlarms";
            tabPageAlarms.UseVisualStyleBackColor = true;

            // panel24
            panel24.Controls.Add(panel26);
            resources.ApplyResources(panel24, "panel24");
            panel24.Name = "panel24";

            // panel26
            panel26.Controls.Add(panel28);
            resources.ApplyResources(panel26, "panel26");
            panel26.Name = "panel26";

            // panel28
            panel28.BackColor = Color.FromArgb(240, 240, 240);
            panel28.BorderStyle = BorderStyle.FixedSingle;
            panel28.Controls.Add(panel27);
            panel28.Controls.Add(panel68);
            resources.ApplyResources(panel28, "panel28");
            panel28.Name = "panel28";

            // panel27
            panel27.BackColor = Color.FromArgb(250, 250, 250);
            panel27.Controls.Add(glacialListViewEmergency);
            resources.ApplyResources(panel27, "panel27");
            panel27.Name = "panel27";

            // glacialListViewEmergency
            glacialListViewEmergency.ActivateRowHeader = false;
            glacialListViewEmergency.ActiveCellSelection = true;
            glacialListViewEmergency.AllowReadonlyColumnSelection = false;
            glacialListViewEmergency.AlternateBackground = Color.FromArgb(244, 245, 246);
            glacialListViewEmergency.AlternatingColors = true;
            glacialListViewEmergency.AutoHeight = true;
            glacialListViewEmergency.BackColor = Color.FromArgb(250, 250, 250);
            glacialListViewEmergency.BorderStyle = BorderStyle.FixedSingle;
            glacialListViewEmergency.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] { glvColumn25, glvColumn26, glvColumn27 });
            glacialListViewEmergency.ContextMenuStrip = this.contextMenuStripGridBased;
            glacialListViewEmergency.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(glacialListViewEmergency, "glacialListViewEmergency");
            glacialListViewEmergency.DrawSortArrows = false;
            glacialListViewEmergency.ForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewEmergency.GridColor = Color.FromArgb(203, 208, 212);
            glacialListViewEmergency.HeaderHeight = LeadCobCategory;
            glacialListViewEmergency.HotItemTracking = true;
            glacialListViewEmergency.HotTrackingColor = Color.FromArgb(173, 213, 235);
            glvItem25.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem25.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem25 });
            glvItem26.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem26.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem26 });
            glvItem27.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem27.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem27 });
            glvItem28.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem28.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem28 });
            glvItem29.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem29.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem29 });
            glvItem30.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem30.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem30 });
            glvItem31.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem31.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem31 });
            glvItem32.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem32.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem32 });
            glvItem33.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem33.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem33 });
            glacialListViewEmergency.Items.AddRange(new GlacialComponents.Controls.GlacialListView.GLVItem[] { glvItem25, glvItem26, glvItem27, glvItem28, glvItem29, glvItem30, glvItem31, glvItem32, glvItem33 });
            glacialListViewEmergency.Name = "glacialListViewEmergency";
            glacialListViewEmergency.ReadOnly = false;
            glacialListViewEmergency.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
            glacialListViewEmergency.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewEmergency.SelectedTextColor = Color.FromArgb(250, 250, 250);
            glacialListViewEmergency.SelectionColor = Color.FromArgb(51, 151, 204);
            glacialListViewEmergency.ShowFocusRect = false;
            glacialListViewEmergency.SnapLastColumn = true;
            glacialListViewEmergency.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
            glacialListViewEmergency.WordWrap = true;
            glacialListViewEmergency.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(OnGlacialListViewAfterCellEdit);
            glacialListViewEmergency.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(OnGlacialListViewBeforeCellEdit);
            glacialListViewEmergency.Validating += new CancelEventHandler(OnGlacialListViewValidating);

            glvColumn25.ImageIndex = -1;
            glvColumn25.Name = "ColumnEvent";
            glvColumn25.Width = 201;
            glvColumn26.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn26.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn26.ImageIndex = -1;
            glvColumn26.Name = "ColumnEventCode";
            glvColumn26.Width = 110;
            glvColumn27.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn27.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn27.ImageIndex = -1;
            glvColumn27.Name = "ColumnRestoreCode";
            glvColumn27.Width = 110;

            // contextMenuStripGridBased
            resources.ApplyResources(contextMenuStripGridBased, "contextMenuStripGridBased");
            contextMenuStripGridBased.Items.AddRange(new ToolStripItem[] { sendGridBasedtoolStripMenuItem, receiveGridBasedtoolStripMenuItem, toolStripSeparator1, restoreDefaultsGridBasedtoolStripMenuItem, toolStripSeparator3, copyTextGridBasedtoolStripMenuItem });
            contextMenuStripGridBased.Name = "contextMenuStripControlBased";

            sendGridBasedtoolStripMenuItem.Name = "sendGridBasedtoolStripMenuItem";
            resources.ApplyResources(sendGridBasedtoolStripMenuItem, "sendGridBasedtoolStripMenuItem");
            receiveGridBasedtoolStripMenuItem.Name = "receiveGridBasedtoolStripMenuItem";
            resources.ApplyResources(receiveGridBasedtoolStripMenuItem, "receiveGridBasedtoolStripMenuItem");
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            restoreDefaultsGridBasedtoolStripMenuItem.Name = "restoreDefaultsGridBasedtoolStripMenuItem";
            resources.ApplyResources(restoreDefaultsGridBasedtoolStripMenuItem, "restoreDefaultsGridBasedtoolStripMenuItem");
            toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(toolStripSeparator3, "toolStripSeparator3");
            copyTextGridBasedtoolStripMenuItem.Name = "copyTextGridBasedtoolStripMenuItem";
            resources.ApplyResources(copyTextGridBasedtoolStripMenuItem, "copyTextGridBasedtoolStripMenuItem");

            // panel68
            panel68.BackColor = Color.FromArgb(218, 228, 238);
            panel68.Controls.Add(panel72);
            resources.ApplyResources(panel68, "panel68");
            panel68.Name = "panel68";

            // panel72
            panel72.Controls.Add(label5);
            panel72.Controls.Add(panel22);
            resources.ApplyResources(panel72, "panel72");
            panel72.Name = "panel72";

            // label5
            label5.BackColor = Color.FromArgb(218, 228, 238);
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";

            // panel22
            resources.ApplyResources(panel22, "panel22");
            panel22.Name = "panel22";

            // tabPageMain
            tabPageMain.BackColor = Color.FromArgb(240, 240, 240);
            tabPageMain.Controls.Add(panel23);
            resources.ApplyResources(tabPageMain, "tabPageMain");
            tabPageMain.Name = "tabPageMain";
            tabPageMain.UseVisualStyleBackColor = true;

            // panel23
            panel23.Controls.Add(panel11);
            resources.ApplyResources(panel23, "panel23");
            panel23.Name = "panel23";

            // panel11
            panel11.Controls.Add(panel13);
            resources.ApplyResources(panel11, "panel11");
            panel11.Name = "panel11";

            // panel13
            panel13.BackColor = Color.FromArgb(250, 250, 250);
            panel13.BorderStyle = BorderStyle.FixedSingle;
            panel13.Controls.Add(panel14);
            panel13.Controls.Add(panel20);
            resources.ApplyResources(panel13, "panel13");
            panel13.Name = "panel13";

            // panel14
            panel14.BackColor = Color.FromArgb(250, 250, 250);
            panel14.Controls.Add(glacialListViewMainTroubles);
            resources.ApplyResources(panel14, "panel14");
            panel14.Name = "panel14";

            // glacialListViewMainTroubles
            glacialListViewMainTroubles.ActivateRowHeader = false;
            glacialListViewMainTroubles.ActiveCellSelection = true;
            glacialListViewMainTroubles.AllowReadonlyColumnSelection = false;
            glacialListViewMainTroubles.AlternateBackground = Color.FromArgb(244, 245, 246);
            glacialListViewMainTroubles.AlternatingColors = true;
            glacialListViewMainTroubles.AutoHeight = true;
            glacialListViewMainTroubles.BackColor = Color.FromArgb(250, 250, 250);
            glacialListViewMainTroubles.BorderStyle = BorderStyle.FixedSingle;
            glacialListViewMainTroubles.CheckBoxImageList = null;
            glacialListViewMainTroubles.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] { glvColumn28, glvColumn29, glvColumn30 });
            glacialListViewMainTroubles.ContextMenuStrip = this.contextMenuStripGridBased;
            glacialListViewMainTroubles.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(glacialListViewMainTroubles, "glacialListViewMainTroubles");
            glacialListViewMainTroubles.DrawSortArrows = false;
            glacialListViewMainTroubles.ForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewMainTroubles.GridColor = Color.FromArgb(203, 208, 212);
            glacialListViewMainTroubles.HeaderHeight = LeadCobCategory;
            glacialListViewMainTroubles.HotItemTracking = true;
            glacialListViewMainTroubles.HotTrackingColor = Color.FromArgb(173, 213, 235);
            glvItem34.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem34.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem34 });
            glvItem35.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem35.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem35 });
            glvItem36.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem36.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem36 });
            glvItem37.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem37.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem37 });
            glvItem38.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem38.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem38 });
            glvItem39.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem39.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem39 });
            glvItem40.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem40.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem40 });
            glvItem41.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem41.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem41 });
            glvItem42.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem42.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem42 });
            glvItem43.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem43.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem43 });
            glacialListViewMainTroubles.Items.AddRange(new GlacialComponents.Controls.GlacialListView.GLVItem[] { glvItem34, glvItem35, glvItem36, glvItem37, glvItem38, glvItem39, glvItem40, glvItem41, glvItem42, glvItem43 });
            glacialListViewMainTroubles.Name = "glacialListViewMainTroubles";
            glacialListViewMainTroubles.ReadOnly = false;
            glacialListViewMainTroubles.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
            glacialListViewMainTroubles.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewMainTroubles.SelectedTextColor = Color.FromArgb(250, 250, 250);
            glacialListViewMainTroubles.SelectionColor = Color.FromArgb(51, 151, 204);
            glacialListViewMainTroubles.ShowFocusRect = false;
            glacialListViewMainTroubles.SnapLastColumn = true;
            glacialListViewMainTroubles.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
            glacialListViewMainTroubles.WordWrap = true;
            glacialListViewMainTroubles.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(OnGlacialListViewAfterCellEdit);
            glacialListViewMainTroubles.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(OnGlacialListViewBeforeCellEdit);
            glacialListViewMainTroubles.Validating += new CancelEventHandler(OnGlacialListViewValidating);

            glvColumn28.ImageIndex = -1;
            glvColumn28.Name = "ColumnEvent";
            glvColumn28.Width = 240;
            glvColumn29.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn29.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn29.ImageIndex = -1;
            glvColumn29.Name = "ColumnEventCode";
            glvColumn29.Width = 160;
            glvColumn30.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn30.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn30.ImageIndex = -1;
            glvColumn30.Name = "ColumnRestoreCode";
            glvColumn30.Width = 123;

            // panel20
            panel20.BackColor = Color.FromArgb(218, 228, 238);
            panel20.Controls.Add(label1);
            panel20.Controls.Add(panel69);
            resources.ApplyResources(panel20, "panel20");
            panel20.Name = "panel20";

            // label1
            label1.BackColor = Color.FromArgb(218, 228, 238);
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";

            // panel69
            resources.ApplyResources(panel69, "panel69");
            panel69.Name = "panel69";

            // tabPageArmDisarm
            tabPageArmDisarm.BackColor = Color.FromArgb(0, 0, 0, 0);
            tabPageArmDisarm.Controls.Add(panel57);
            tabPageArmDisarm.Controls.Add(panel53);
            resources.ApplyResources(tabPageArmDisarm, "tabPageArmDisarm");
            tabPageArmDisarm.Name = "tabPageArmDisarm";
            tabPageArmDisarm.UseVisualStyleBackColor = true;

            // panel57
            panel57.BackColor = Color.FromArgb(240, 240, 240);
            panel57.Controls.Add(panel58);
            resources.ApplyResources(panel57, "panel57");
            panel57.Name = "panel57";

            // panel58
            panel58.Controls.Add(panel59);
            resources.ApplyResources(panel58, "panel58");
            panel58.Name = "panel58";

            // panel59
            panel59.BackColor = Color.FromArgb(240, 240, 240);
            panel59.BorderStyle = BorderStyle.FixedSingle;
            panel59.Controls.Add(panel60);
            panel59.Controls.Add(panel67);
            resources.ApplyResources(panel59, "panel59");
            panel59.Name = "panel59";

            // panel60
            panel60.BackColor = Color.FromArgb(250, 250, 250);
            panel60.Controls.Add(glacialListViewArmDisarmOther);
            resources.ApplyResources(panel60, "panel60");
            panel60.Name = "panel60";

            // glacialListViewArmDisarmOther
            glacialListViewArmDisarmOther.ActivateRowHeader = false;
            glacialListViewArmDisarmOther.ActiveCellSelection = true;
            glacialListViewArmDisarmOther.AllowReadonlyColumnSelection = false;
            glacialListViewArmDisarmOther.AlternateBackground = Color.FromArgb(244, 245, 246);
            glacialListViewArmDisarmOther.AlternatingColors = true;
            glacialListViewArmDisarmOther.AutoHeight = true;
            glacialListViewArmDisarmOther.BackColor = Color.FromArgb(250, 250, 250);
            glacialListViewArmDisarmOther.BorderStyle = BorderStyle.FixedSingle;
            glacialListViewArmDisarmOther.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] { glvColumn31, glvColumn32, glvColumn33 });
            glacialListViewArmDisarmOther.ContextMenuStrip = this.contextMenuStripGridBased;
            glacialListViewArmDisarmOther.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(glacialListViewArmDisarmOther, "glacialListViewArmDisarmOther");
            glacialListViewArmDisarmOther.DrawSortArrows = false;
            glacialListViewArmDisarmOther.ForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewArmDisarmOther.GridColor = Color.FromArgb(203, 208, 212);
            glacialListViewArmDisarmOther.HeaderHeight = LeadCobCategory;
            glacialListViewArmDisarmOther.HotItemTracking = true;
            glacialListViewArmDisarmOther.HotTrackingColor = Color.FromArgb(173, 213, 235);
            glvItem44.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem44.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem44 });
            glvItem45.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem45.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem45 });
            glvItem46.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem46.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem46 });
            glvItem47.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem47.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem47 });
            glvItem48.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem48.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem48 });
            glvItem49.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem49.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem49 });
            glacialListViewArmDisarmOther.Items.AddRange(new GlacialComponents.Controls.GlacialListView.GLVItem[] { glvItem44, glvItem45, glvItem46, glvItem47, glvItem48, glvItem49 });
            glacialListViewArmDisarmOther.Name = "glacialListViewArmDisarmOther";
            glacialListViewArmDisarmOther.ReadOnly = false;
            glacialListViewArmDisarmOther.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
            glacialListViewArmDisarmOther.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewArmDisarmOther.SelectedTextColor = Color.FromArgb(250, 250, 250);
            glacialListViewArmDisarmOther.SelectionColor = Color.FromArgb(51, 151, 204);
            glacialListViewArmDisarmOther.ShowFocusRect = false;
            glacialListViewArmDisarmOther.SnapLastColumn = true;
            glacialListViewArmDisarmOther.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
            glacialListViewArmDisarmOther.WordWrap = true;
            glacialListViewArmDisarmOther.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(OnGlacialListViewAfterCellEdit);
            glacialListViewArmDisarmOther.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(OnGlacialListViewBeforeCellEdit);
            glacialListViewArmDisarmOther.Validating += new CancelEventHandler(OnGlacialListViewValidating);

            glvColumn31.ImageIndex = -1;
            glvColumn31.Name = "ColumnEvent";
            glvColumn31.Width = 160;
            glvColumn32.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn32.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn32.ImageIndex = -1;
            glvColumn32.Name = "ColumnEventCode";
            glvColumn32.Width = 130;
            glvColumn33.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn33.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn33.ImageIndex = -1;
            glvColumn33.Name = "ColumnRestoreCode";
            glvColumn33.Width = 182;

            // panel67
            panel67.BackColor = Color.FromArgb(218, 228, 238);
            panel67.Controls.Add(label12);
            panel67.Controls.Add(panel74);
            resources.ApplyResources(panel67, "panel67");
            panel67.Name = "panel67";

            // label12
            label12.BackColor = Color.FromArgb(218, 228, 238);
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";

            // panel74
            resources.ApplyResources(panel74, "panel74");
            panel74.Name = "panel74";

            // panel53
            panel53.BackColor = Color.FromArgb(240, 240, 240);
            panel53.Controls.Add(panel54);
            resources.ApplyResources(panel53, "panel53");
            panel53.Name = "panel53";

            // panel54
            panel54.BorderStyle = BorderStyle.FixedSingle;
            panel54.Controls.Add(panel55);
            panel54.Controls.Add(panel56);
            resources.ApplyResources(panel54, "panel54");
            panel54.Name = "panel54";

            // panel55
            panel55.BackColor = Color.FromArgb(250, 250, 250);
            panel55.Controls.Add(glacialListViewArmDisarmUsers);
            resources.ApplyResources(panel55, "panel55");
            panel55.Name = "panel55";

            // glacialListViewArmDisarmUsers
            glacialListViewArmDisarmUsers.ActivateRowHeader = false;
            glacialListViewArmDisarmUsers.ActiveCellSelection = true;
            glacialListViewArmDisarmUsers.AllowReadonlyColumnSelection = false;
            glacialListViewArmDisarmUsers.AlternateBackground = Color.FromArgb(244, 245, 246);
            glacialListViewArmDisarmUsers.AlternatingColors = true;
            glacialListViewArmDisarmUsers.AutoHeight = true;
            glacialListViewArmDisarmUsers.BackColor = Color.FromArgb(250, 250, 250);
            glacialListViewArmDisarmUsers.BorderStyle = BorderStyle.FixedSingle;
            glacialListViewArmDisarmUsers.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] { glvColumn34, glvColumn35, glvColumn36, glvColumn37 });
            glacialListViewArmDisarmUsers.ContextMenuStrip = this.contextMenuStripGridBased;
            glacialListViewArmDisarmUsers.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(glacialListViewArmDisarmUsers, "glacialListViewArmDisarmUsers");
            glacialListViewArmDisarmUsers.DrawSortArrows = false;
            glacialListViewArmDisarmUsers.ForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewArmDisarmUsers.GridColor = Color.FromArgb(203, 208, 212);
            glacialListViewArmDisarmUsers.HeaderHeight = LeadCobCategory;
            glacialListViewArmDisarmUsers.HotItemTracking = true;
            glacialListViewArmDisarmUsers.HotTrackingColor = Color.FromArgb(173, 213, 235);
            glacialListViewArmDisarmUsers.Name = "glacialListViewArmDisarmUsers";
            glacialListViewArmDisarmUsers.ReadOnly = false;
            glacialListViewArmDisarmUsers.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
            glacialListViewArmDisarmUsers.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewArmDisarmUsers.SelectedTextColor = Color.FromArgb(250, 250, 250);
            glacialListViewArmDisarmUsers.SelectionColor = Color.FromArgb(51, 151, 204);
            glacialListViewArmDisarmUsers.ShowFocusRect = false;
            glacialListViewArmDisarmUsers.SnapLastColumn = true;
            glacialListViewArmDisarmUsers.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
            glacialListViewArmDisarmUsers.WordWrap = true;
            glacialListViewArmDisarmUsers.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(OnGlacialListViewAfterCellEdit);
            glacialListViewArmDisarmUsers.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(OnGlacialListViewBeforeCellEdit);
            glacialListViewArmDisarmUsers.Validating += new CancelEventHandler(OnGlacialListViewValidating);

            glvColumn34.ImageIndex = -1;
            glvColumn34.Name = "ColumnNumber";
            glvColumn34.Width = 40;
            glvColumn35.ImageIndex = -1;
            glvColumn35.Name = "ColumnLabel";
            resources.ApplyResources(glvColumn35, "glvColumn11");
            glvColumn35.Width = 120;
            glvColumn36.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn36.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn36.ImageIndex = -1;
            glvColumn36.Name = "ColumnEventCode";
            resources.ApplyResources(glvColumn36, "glvColumn12");
            glvColumn36.Width = 130;
            glvColumn37.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn37.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn37.ImageIndex = -1;
            glvColumn37.Name = "ColumnRestoreCode";
            glvColumn37.Width = 181;

            // panel56
            panel56.BackColor = Color.FromArgb(218, 228, 238);
            panel56.Controls.Add(label11);
            panel56.Controls.Add(panel66);
            resources.ApplyResources(panel56, "panel56");
            panel56.Name = "panel56";

            // label11
            label11.BackColor = Color.FromArgb(218, 228, 238);
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";

            // panel66
            resources.ApplyResources(panel66, "panel66");
            panel66.Name = "panel66";

            // tabPageDetectors
            tabPageDetectors.BackColor = Color.FromArgb(240, 240, 240);
            tabPageDetectors.Controls.Add(panel73);
            tabPageDetectors.Controls.Add(panel30);
            resources.ApplyResources(tabPageDetectors, "tabPageDetectors");
            tabPageDetectors.Name = "tabPageDetectors";
            tabPageDetectors.UseVisualStyleBackColor = true;

            // panel73
            panel73.BackColor = Color.FromArgb(240, 240, 240);
            panel73.Controls.Add(panel75);
            resources.ApplyResources(panel73, "panel73");
            panel73.Name = "panel73";

            // panel75
            panel75.Controls.Add(panel76);
            resources.ApplyResources(panel75, "panel75");
            panel75.Name = "panel75";

            // panel76
            panel76.BackColor = Color.FromArgb(240, 240, 240);
            panel76.BorderStyle = BorderStyle.FixedSingle;
            panel76.Controls.Add(panel77);
            panel76.Controls.Add(panel78);
            resources.ApplyResources(panel76, "panel76");
            panel76.Name = "panel76";

            // panel77
            panel77.BackColor = Color.FromArgb(250, 250, 250);
            panel77.Controls.Add(glacialListViewDetectorsOther);
            resources.ApplyResources(panel77, "panel77");
            panel77.Name = "panel77";

            // glacialListViewDetectorsOther
            glacialListViewDetectorsOther.ActivateRowHeader = false;
            glacialListViewDetectorsOther.ActiveCellSelection = true;
            glacialListViewDetectorsOther.AllowReadonlyColumnSelection = false;
            glacialListViewDetectorsOther.AlternateBackground = Color.FromArgb(244, 245, 246);
            glacialListViewDetectorsOther.AlternatingColors = true;
            glacialListViewDetectorsOther.AutoHeight = true;
            glacialListViewDetectorsOther.BackColor = Color.FromArgb(250, 250, 250);
            glacialListViewDetectorsOther.BorderStyle = BorderStyle.FixedSingle;
            glacialListViewDetectorsOther.CheckBoxImageList = null;
            glacialListViewDetectorsOther.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] { glvColumn38, glvColumn39, glvColumn40 });
            glacialListViewDetectorsOther.ContextMenuStrip = this.contextMenuStripGridBased;
            glacialListViewDetectorsOther.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(glacialListViewDetectorsOther, "glacialListViewDetectorsOther");
            glacialListViewDetectorsOther.DrawSortArrows = false;
            glacialListViewDetectorsOther.ForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewDetectorsOther.GridColor = Color.FromArgb(203, 208, 212);
            glacialListViewDetectorsOther.HeaderHeight = LeadCobCategory;
            glacialListViewDetectorsOther.HotItemTracking = true;
            glacialListViewDetectorsOther.HotTrackingColor = Color.FromArgb(173, 213, 235);
            glvItem50.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem50.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem50 });
            glvItem51.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem51.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem51 });
            glvItem52.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem52.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem52 });
            glacialListViewDetectorsOther.Items.AddRange(new GlacialComponents.Controls.GlacialListView.GLVItem[] { glvItem50, glvItem51, glvItem52 });
            glacialListViewDetectorsOther.Name = "glacialListViewDetectorsOther";
            glacialListViewDetectorsOther.ReadOnly = false;
            glacialListViewDetectorsOther.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
            glacialListViewDetectorsOther.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewDetectorsOther.SelectedTextColor = Color.FromArgb(250, 250, 250);
            glacialListViewDetectorsOther.SelectionColor = Color.FromArgb(51, 151, 204);
            glacialListViewDetectorsOther.ShowFocusRect = false;
            glacialListViewDetectorsOther.SnapLastColumn = true;
            glacialListViewDetectorsOther.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
            glacialListViewDetectorsOther.WordWrap = true;
            glacialListViewDetectorsOther.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(OnGlacialListViewAfterCellEdit);
            glacialListViewDetectorsOther.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(OnGlacialListViewBeforeCellEdit);
            glacialListViewDetectorsOther.Validating += new CancelEventHandler(OnGlacialListViewValidating);

            glvColumn38.ImageIndex = -1;
            glvColumn38.Name = "ColumnEvent";
            glvColumn38.Width = 240;
            glvColumn39.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn39.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn39.ImageIndex = -1;
            glvColumn39.Name = "ColumnEventCode";
            glvColumn39.Width = 130;
            glvColumn40.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn40.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn40.ImageIndex = -1;
            glvColumn40.Name = "ColumnRestoreCode";
            resources.ApplyResources(glvColumn40, "glvColumn16");
            glvColumn40.Width = 102;

            // panel78
            panel78.BackColor = Color.FromArgb(218, 228, 238);
            panel78.Controls.Add(label9);
            panel78.Controls.Add(panel79);
            resources.ApplyResources(panel78, "panel78");
            panel78.Name = "panel78";

            // label9
            label9.BackColor = Color.FromArgb(218, 228, 238);
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";

            // panel79
            resources.ApplyResources(panel79, "panel79");
            panel79.Name = "panel79";

            // panel30
            panel30.Controls.Add(panel43);
            resources.ApplyResources(panel30, "panel30");
            panel30.Name = "panel30";

            // panel43
            panel43.BorderStyle = BorderStyle.FixedSingle;
            panel43.Controls.Add(panel52);
            panel43.Controls.Add(panel61);
            resources.ApplyResources(panel43, "panel43");
            panel43.Name = "panel43";

            // panel52
            panel52.BackColor = Color.FromArgb(250, 250, 250);
            panel52.Controls.Add(glacialListViewDetectors);
            resources.ApplyResources(panel52, "panel52");
            panel52.Name = "panel52";

            // glacialListViewDetectors
            glacialListViewDetectors.ActivateRowHeader = false;
            glacialListViewDetectors.ActiveCellSelection = true;
            glacialListViewDetectors.AllowReadonlyColumnSelection = false;
            glacialListViewDetectors.AlternateBackground = Color.FromArgb(244, 245, 246);
            glacialListViewDetectors.AlternatingColors = true;
            glacialListViewDetectors.AutoHeight = true;
            glacialListViewDetectors.BackColor = Color.FromArgb(250, 250, 250);
            glacialListViewDetectors.BorderStyle = BorderStyle.FixedSingle;
            glacialListViewDetectors.CheckBoxImageList = null;
            glacialListViewDetectors.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] { glvColumn41, glvColumn42, glvColumn43, glvColumn44, glvColumn45, glvColumn46, glvColumn47, glvColumn48, glvColumn49, glvColumn50, glvColumn51 });
            glacialListViewDetectors.ContextMenuStrip = this.contextMenuStripGridBased;
            glacialListViewDetectors.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(glacialListViewDetectors, "glacialListViewDetectors");
            glacialListViewDetectors.DrawSortArrows = false;
            glacialListViewDetectors.ForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewDetectors.GridColor = Color.FromArgb(203, 208, 212);
            glacialListViewDetectors.HeaderHeight = LeadCobCategory;
            glacialListViewDetectors.HotItemTracking = true;
            glacialListViewDetectors.HotTrackingColor = Color.FromArgb(173, 213, 235);
            glacialListViewDetectors.Name = "glacialListViewDetectors";
            glacialListViewDetectors.ReadOnly = false;
            glacialListViewDetectors.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
            glacialListViewDetectors.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewDetectors.SelectedTextColor = Color.FromArgb(250, 250, 250);
            glacialListViewDetectors.SelectionColor = Color.FromArgb(51, 151, 204);
            glacialListViewDetectors.ShowFocusRect = false;
            glacialListViewDetectors.SnapLastColumn = true;
            glacialListViewDetectors.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
            glacialListViewDetectors.WordWrap = true;
            glacialListViewDetectors.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(OnGlacialListViewAfterCellEdit);
            glacialListViewDetectors.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(OnGlacialListViewBeforeCellEdit);
            glacialListViewDetectors.Validating += new CancelEventHandler(OnGlacialListViewValidating);

            glvColumn41.ImageIndex = -1;
            glvColumn41.Name = "ColumnNo";
            glvColumn41.Width = 40;
            glvColumn42.ImageIndex = -1;
            glvColumn42.Name = "ColumnLabel";
            glvColumn42.Width = 120;
            glvColumn43.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn43.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn43.ImageIndex = -1;
            glvColumn43.Name = "ColumnAlarmEvent";
            resources.ApplyResources(glvColumn43, "glvColumn19");
            glvColumn43.Width = 90;
            glvColumn44.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn44.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn44.ImageIndex = -1;
            glvColumn44.Name = "ColumnAlarmRestore";
            resources.ApplyResources(glvColumn44, "glvColumn20");
            glvColumn44.Width = 105;
            glvColumn45.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn45.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn45.ImageIndex = -1;
            glvColumn45.Name = "ColumnTroubleEvent";
            glvColumn45.Width = 105;
            glvColumn46.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn46.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn46.ImageIndex = -1;
            glvColumn46.Name = "ColumnTroubleRestore";
            glvColumn46.Width = 115;
            glvColumn47.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn47.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn47.ImageIndex = -1;
            glvColumn47.Name = "ColumnBypassAlarm";
            glvColumn48.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn48.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn48.ImageIndex = -1;
            glvColumn48.Name = "ColumnTamperAlarm";
            glvColumn48.Width = 110;
            glvColumn49.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn49.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn49.ImageIndex = -1;
            glvColumn49.Name = "ColumnTamperRestore";
            glvColumn49.Width = 120;
            glvColumn50.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn50.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn50.ImageIndex = -1;
            glvColumn50.Name = "ColumnLowBatteryAlarm";
            glvColumn50.Width = 130;
            glvColumn51.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn51.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn51.ImageIndex = -1;
            glvColumn51.Name = "ColumnLowBatteryRestore";
            glvColumn51.Width = 140;

            // panel61
            panel61.BackColor = Color.FromArgb(218, 228, 238);
            panel61.Controls.Add(label13);
            panel61.Controls.Add(panel62);
            resources.ApplyResources(panel61, "panel61");
            panel61.Name = "panel61";

            // label13
            label13.BackColor = Color.FromArgb(218, 228, 238);
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";

            // panel62
            resources.ApplyResources(panel62, "panel62");
            panel62.Name = "panel62";

            // tabPageMisc
            tabPageMisc.BackColor = Color.FromArgb(240, 240, 240);
            tabPageMisc.Controls.Add(panel25);
            resources.ApplyResources(tabPageMisc, "tabPageMisc");
            tabPageMisc.Name = "tabPageMisc";

            // panel25
            panel25.Controls.Add(panel63);
            resources.ApplyResources(panel25, "panel25");
            panel25.Name = "panel25";

            // panel63
            panel63.BorderStyle = BorderStyle.FixedSingle;
            panel63.Controls.Add(panel64);
            panel63.Controls.Add(panel65);
            resources.ApplyResources(panel63, "panel63");
            panel63.Name = "panel63";

            // panel64
            panel64.BackColor = Color.FromArgb(250, 250, 250);
            panel64.Controls.Add(glacialListViewMiscellanaeous);
            resources.ApplyResources(panel64, "panel64");
            panel64.Name = "panel64";

            // glacialListViewMiscellanaeous
            glacialListViewMiscellanaeous.ActivateRowHeader = false;
            glacialListViewMiscellanaeous.ActiveCellSelection = true;
            glacialListViewMiscellanaeous.AllowReadonlyColumnSelection = false;
            glacialListViewMiscellanaeous.AlternateBackground = Color.FromArgb(244, 245, 246);
            glacialListViewMiscellanaeous.AlternatingColors = true;
            glacialListViewMiscellanaeous.AutoHeight = true;
            glacialListViewMiscellanaeous.BackColor = Color.FromArgb(250, 250, 250);
            glacialListViewMiscellanaeous.BorderStyle = BorderStyle.FixedSingle;
            glacialListViewMiscellanaeous.CheckBoxImageList = null;
            glacialListViewMiscellanaeous.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] { glvColumn52, glvColumn53, glvColumn54 });
            glacialListViewMiscellanaeous.ContextMenuStrip = this.contextMenuStripGridBased;
            glacialListViewMiscellanaeous.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(glacialListViewMiscellanaeous, "glacialListViewMiscellanaeous");
            glacialListViewMiscellanaeous.DrawSortArrows = false;
            glacialListViewMiscellanaeous.ForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewMiscellanaeous.GridColor = Color.FromArgb(203, 208, 212);
            glacialListViewMiscellanaeous.HeaderHeight = LeadCobCategory;
            glacialListViewMiscellanaeous.HotItemTracking = true;
            glacialListViewMiscellanaeous.HotTrackingColor = Color.FromArgb(173, 213, 235);
            glvItem53.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem53.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem53 });
            glvItem54.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem54.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem54 });
            glvItem55.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem55.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem55 });
            glvItem56.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem56.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem56 });
            glvItem57.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem57.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem57 });
            glvItem58.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem58.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem58 });
            glvItem59.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem59.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem59 });
            glvItem60.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem60.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem60 });
            glvItem61.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem61.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem61 });
            glvItem62.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem62.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem62 });
            glvItem63.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem63.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem63 });
            glvItem64.ItemHeight = LeadProximityKeyReaderCategory;
            glvItem64.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] { glvSubItem64 });
            glacialListViewMiscellanaeous.Items.AddRange(new GlacialComponents.Controls.GlacialListView.GLVItem[] { glvItem53, glvItem54, glvItem55, glvItem56, glvItem57, glvItem58, glvItem59, glvItem60, glvItem61, glvItem62, glvItem63, glvItem64 });
            glacialListViewMiscellanaeous.Name = "glacialListViewMiscellanaeous";
            glacialListViewMiscellanaeous.ReadOnly = false;
            glacialListViewMiscellanaeous.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
            glacialListViewMiscellanaeous.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewMiscellanaeous.SelectedTextColor = Color.FromArgb(250, 250, 250);
            glacialListViewMiscellanaeous.SelectionColor = Color.FromArgb(51, 151, 204);
            glacialListViewMiscellanaeous.ShowFocusRect = false;
            glacialListViewMiscellanaeous.SnapLastColumn = true;
            glacialListViewMiscellanaeous.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
            glacialListViewMiscellanaeous.WordWrap = true;
            glacialListViewMiscellanaeous.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(OnGlacialListViewAfterCellEdit);
            glacialListViewMiscellanaeous.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(OnGlacialListViewBeforeCellEdit);
            glacialListViewMiscellanaeous.Validating += new CancelEventHandler(OnGlacialListViewValidating);

            glvColumn52.ImageIndex = -1;
            glvColumn52.Name = "ColumnEvent";
            glvColumn52.Width = 180;
            glvColumn53.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn53.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn53.ImageIndex = -1;
            glvColumn53.Name = "ColumnEventCode";
            glvColumn53.Width = 103;
            glvColumn54.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn54.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn54.ImageIndex = -1;
            glvColumn54.Name = "ColumnRestoreCode";

            // panel65
            panel65.BackColor = Color.FromArgb(218, 228, 238);
            panel65.Controls.Add(label2);
            panel65.Controls.Add(panel70);
            resources.ApplyResources(panel65, "panel65");
            panel65.Name = "panel65";

            // label2
            label2.BackColor = Color.FromArgb(218, 228, 238);
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";

            // panel70
            resources.ApplyResources(panel70, "panel70");
            panel70.Name = "panel70";

            // tabPageAccessories
            tabPageAccessories.Controls.Add(panel92);
            tabPageAccessories.Controls.Add(panel90);
            resources.ApplyResources(tabPageAccessories, "tabPageAccessories");
            tabPageAccessories.Name = "tabPageAccessories";
            tabPageAccessories.UseVisualStyleBackColor = true;

            // panel92
            panel92.BorderStyle = BorderStyle.FixedSingle;
            panel92.Controls.Add(panel93);
            panel92.Controls.Add(panel94);
            resources.ApplyResources(panel92, "panel92");
            panel92.Name = "panel92";

            // panel93
            panel93.BackColor = Color.FromArgb(250, 250, 250);
            panel93.Controls.Add(glacialListViewAccessories);
            resources.ApplyResources(panel93, "panel93");
            panel93.Name = "panel93";

            // glacialListViewAccessories
            glacialListViewAccessories.ActivateRowHeader = false;
            glacialListViewAccessories.ActiveCellSelection = true;
            glacialListViewAccessories.AllowReadonlyColumnSelection = false;
            glacialListViewAccessories.AlternateBackground = Color.FromArgb(244, 245, 246);
            glacialListViewAccessories.AlternatingColors = true;
            glacialListViewAccessories.AutoHeight = true;
            glacialListViewAccessories.BackColor = Color.FromArgb(250, 250, 250);
            glacialListViewAccessories.BorderStyle = BorderStyle.FixedSingle;
            glacialListViewAccessories.CheckBoxImageList = null;
            glvColumn55.ImageIndex = -1;
            glvColumn55.Name = "ColumnNumber";
            glvColumn55.Width = 50;
            glacialListViewAccessories.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] { glvColumn55 });
            glacialListViewAccessories.ContextMenuStrip = this.contextMenuStripGridBased;
            glacialListViewAccessories.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(glacialListViewAccessories, "glacialListViewAccessories");
            glacialListViewAccessories.DrawSortArrows = false;
            glacialListViewAccessories.ForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewAccessories.GridColor = Color.FromArgb(203, 208, 212);
            glacialListViewAccessories.HeaderHeight = LeadCobCategory;
            glacialListViewAccessories.HotItemTracking = true;
            glacialListViewAccessories.HotTrackingColor = Color.FromArgb(173, 213, 235);
            glacialListViewAccessories.Name = "glacialListViewAccessories";
            glacialListViewAccessories.ReadOnly = false;
            glacialListViewAccessories.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
            glacialListViewAccessories.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewAccessories.SelectedTextColor = Color.FromArgb(250, 250, 250);
            glacialListViewAccessories.SelectionColor = Color.FromArgb(51, 151, 204);
            glacialListViewAccessories.ShowFocusRect = false;
            glacialListViewAccessories.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
            glacialListViewAccessories.WordWrap = true;
            glacialListViewAccessories.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(OnGlacialListViewAfterCellEdit);
            glacialListViewAccessories.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(OnGlacialListViewBeforeCellEdit);
            glacialListViewAccessories.Validating += new CancelEventHandler(OnGlacialListViewValidating);

            // panel94
            panel94.BackColor = Color.FromArgb(218, 228, 238);
            panel94.Controls.Add(labelAccessories);
            panel94.Controls.Add(panel95);
            resources.ApplyResources(panel94, "panel94");
            panel94.Name = "panel94";

            // labelAccessories
            labelAccessories.BackColor = Color.FromArgb(218, 228, 238);
            resources.ApplyResources(labelAccessories, "labelAccessories");
            labelAccessories.Name = "labelAccessories";

            // panel95
            resources.ApplyResources(panel95, "panel95");
            panel95.Name = "panel95";

            // panel90
            panel90.Controls.Add(comboBoxAccessoriesCategory);
            panel90.Controls.Add(labelAccessoriesCategory);
            resources.ApplyResources(panel90, "panel90");
            panel90.Name = "panel90";

            // comboBoxAccessoriesCategory
            comboBoxAccessoriesCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxAccessoriesCategory.FormattingEnabled = true;
            resources.ApplyResources(comboBoxAccessoriesCategory, "comboBoxAccessoriesCategory");
            comboBoxAccessoriesCategory.Name = "comboBoxAccessoriesCategory";
            comboBoxAccessoriesCategory.SelectedIndexChanged += comboBoxAccessoriesCategory_SelectedIndexChanged;

            // labelAccessoriesCategory
            resources.ApplyResources(labelAccessoriesCategory, "labelAccessoriesCategory");
            labelAccessoriesCategory.Name = "labelAccessoriesCategory";

            // panel2
            panel2.BackColor = Color.FromArgb(187, 194, 202);
            panel2.Controls.Add(panel6);
            panel2.Controls.Add(panelButtonRAlign);
            resources.ApplyResources(panel2, "panel2");
            panel2.Name = "panel2";

            // panel6
            panel6.Controls.Add(buttonCancel);
            panel6.Controls.Add(buttonOK);
            resources.ApplyResources(panel6, "panel6");
            panel6.Name = "panel6";

            // buttonCancel
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.ForeColor = Color.FromArgb(207, 212, 217);
            buttonCancel.ImageLeft = (Image)resources.GetObject("buttonCancel.ImageLeft");
            buttonCancel.ImageMiddle = (Image)resources.GetObject("buttonCancel.ImageMiddle");
            buttonCancel.ImageRight = (Image)resources.GetObject("buttonCancel.ImageRight");
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Click += new EventHandler(buttonCancel_Click);

            // buttonOK
            resources.ApplyResources(buttonOK, "buttonOK");
            buttonOK.ForeColor = Color.FromArgb(207, 212, 217);
            buttonOK.ImageLeft = (Image)resources.GetObject("buttonOK.ImageLeft");
            buttonOK.ImageMiddle = (Image)resources.GetObject("buttonOK.ImageMiddle");
            buttonOK.ImageRight = (Image)resources.GetObject("buttonOK.ImageRight");
            buttonOK.Name = "buttonOK";
            buttonOK.Click += new EventHandler(buttonOK_Click);

            // panelButtonRAlign
            resources.ApplyResources(panelButtonRAlign, "panelButtonRAlign");
            panelButtonRAlign.Name = "panelButtonRAlign";

            // panel4
            panel4.Controls.Add(gpanel1);
            resources.ApplyResources(panel4, "panel4");
            panel4.Name = "panel4";

            // gpanel1
            gpanel1.BorderStyle = Border3DStyle.Adjust;
            resources.ApplyResources(gpanel1, "gpanel1");
            gpanel1.GradientColorDown = Color.FromArgb(75, 96, 114);
            gpanel1.GradientColorUp = Color.FromArgb(117, 133, 147);
            gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gpanel1.Name = "gpanel1";

            // panel21
            panel21.BackColor = Color.FromArgb(240, 240, 240);
            panel21.Controls.Add(panel8);
            panel21.Controls.Add(panel10);
            resources.ApplyResources(panel21, "panel21");
            panel21.Name = "panel21";

            // panel8
            panel8.Controls.Add(panel15);
            panel8.Controls.Add(panel12);
            resources.ApplyResources(panel8, "panel8");
            panel8.Name = "panel8";

            // panel15
            panel15.Controls.Add(panel16);
            resources.ApplyResources(panel15, "panel15");
            panel15.Name = "panel15";

            // panel16
            panel16.BorderStyle = BorderStyle.FixedSingle;
            panel16.Controls.Add(panel17);
            panel16.Controls.Add(panel18);
            resources.ApplyResources(panel16, "panel16");
            panel16.Name = "panel16";

            // panel17
            panel17.BackColor = Color.FromArgb(250, 250, 250);
            panel17.Controls.Add(rangedNumericUpDownVoiceMessageReccurrenc);
            panel17.Controls.Add(label4);
            panel17.Controls.Add(numericUpDownFollowMeRetries);
            panel17.Controls.Add(labelKeepAlive);
            resources.ApplyResources(panel17, "panel17");
            panel17.Name = "panel17";

            // rangedNumericUpDownVoiceMessageReccurrenc
            rangedNumericUpDownVoiceMessageReccurrenc.AutoSizeHeight = true;
            rangedNumericUpDownVoiceMessageReccurrenc.DecimalPlaces = 0;
            resources.ApplyResources(rangedNumericUpDownVoiceMessageReccurrenc, "rangedNumericUpDownVoiceMessageReccurrenc");
            rangedNumericUpDownVoiceMessageReccurrenc.ForeColor = Color.FromArgb(51, 51, 51);
            rangedNumericUpDownVoiceMessageReccurrenc.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            rangedNumericUpDownVoiceMessageReccurrenc.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            rangedNumericUpDownVoiceMessageReccurrenc.Name = "rangedNumericUpDownVoiceMessageReccurrenc";
            rangedNumericUpDownVoiceMessageReccurrenc.RangeColor = Color.FromArgb(255, 200, 140);
            rangedNumericUpDownVoiceMessageReccurrenc.Value = new decimal(new int[] { 0, 0, 0, 0 });

            // label4
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";

            // numericUpDownFollowMeRetries
            numericUpDownFollowMeRetries.AutoSizeHeight = true;
            numericUpDownFollowMeRetries.DecimalPlaces = 0;
            resources.ApplyResources(numericUpDownFollowMeRetries, "numericUpDownFollowMeRetries");
            numericUpDownFollowMeRetries.ForeColor = Color.FromArgb(51, 51, 51);
            numericUpDownFollowMeRetries.Maximum = new decimal(new int[] { LeadReceiverCategory, 0, 0, 0 });
            numericUpDownFollowMeRetries.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            numericUpDownFollowMeRetries.Name = "numericUpDownFollowMeRetries";
            numericUpDownFollowMeRetries.RangeColor = Color.FromArgb(255, 200, 140);
            numericUpDownFollowMeRetries.Value = new decimal(new int[] { 12, 0, 0, 0 });

            // labelKeepAlive
            resources.ApplyResources(labelKeepAlive, "labelKeepAlive");
            labelKeepAlive.Name = "labelKeepAlive";

            // panel18
            panel18.BackColor = Color.FromArgb(218, 228, 238);
            panel18.Controls.Add(label3);
            panel18.Controls.Add(panel19);
            resources.ApplyResources(panel18, "panel18");
            panel18.Name = "panel18";

            // label3
            label3.BackColor = Color.FromArgb(218, 228, 238);
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";

            // panel19
            resources.ApplyResources(panel19, "panel19");
            panel19.Name = "panel19";

            // panel12
            panel12.Controls.Add(panel3);
            resources.ApplyResources(panel12, "panel12");
            panel12.Name = "panel12";

            // panel3
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(panel5);
            panel3.Controls.Add(panel7);
            resources.ApplyResources(panel3, "panel3");
            panel3.Name = "panel3";

            // panel5
            panel5.BackColor = Color.FromArgb(250, 250, 250);
            panel5.Controls.Add(checkBoxDisarmStopFM);
            panel5.Controls.Add(checkBoxFollowMeEnable);
            resources.ApplyResources(panel5, "panel5");
            panel5.Name = "panel5";

            // checkBoxDisarmStopFM
            resources.ApplyResources(checkBoxDisarmStopFM, "checkBoxDisarmStopFM");
            checkBoxDisarmStopFM.Name = "checkBoxDisarmStopFM";
            checkBoxDisarmStopFM.UseVisualStyleBackColor = true;

            // checkBoxFollowMeEnable
            resources.ApplyResources(checkBoxFollowMeEnable, "checkBoxFollowMeEnable");
            checkBoxFollowMeEnable.Name = "checkBoxFollowMeEnable";
            checkBoxFollowMeEnable.UseVisualStyleBackColor = true;

            // panel7
            panel7.BackColor = Color.FromArgb(218, 228, 238);
            panel7.Controls.Add(labelControls);
            panel7.Controls.Add(panel9);
            resources.ApplyResources(panel7, "panel7");
            panel7.Name = "panel7";

            // labelControls
            labelControls.BackColor = Color.FromArgb(218, 228, 238);
            resources.ApplyResources(labelControls, "labelControls");
            labelControls.Name = "labelControls";

            // panel9
            resources.ApplyResources(panel9, "panel9");
            panel9.Name = "panel9";

            // panel10
            resources.ApplyResources(panel10, "panel10");
            panel10.Name = "panel10";

            // ReportCodesWindow
            AcceptButton = buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = Color.FromArgb(240, 240, 240);
            CancelButton = buttonCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(panel4);
            this.Controls.Add(panel1);
            this.Controls.Add(panel2);
            this.ForeColor = Color.FromArgb(51, 51, 51);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ClassName;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(ReportCodesWindow_Load);
            panel1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPageAlarms.ResumeLayout(false);
            panel24.ResumeLayout(false);
            panel26.ResumeLayout(false);
            panel28.ResumeLayout(false);
            panel27.ResumeLayout(false);
            contextMenuStripGridBased.ResumeLayout(false);
            panel68.ResumeLayout(false);
            panel72.ResumeLayout(false);
            tabPageMain.ResumeLayout(false);
            panel23.ResumeLayout(false);
            panel11.ResumeLayout(false);
            panel13.ResumeLayout(false);
            panel14.ResumeLayout(false);
            panel20.ResumeLayout(false);
            tabPageArmDisarm.ResumeLayout(false);
            panel57.ResumeLayout(false);
            panel58.ResumeLayout(false);
            panel59.ResumeLayout(false);
            panel60.ResumeLayout(false);
            panel67.ResumeLayout(false);
            panel53.ResumeLayout(false);
            panel54.ResumeLayout(false);
            panel55.ResumeLayout(false);
            panel56.ResumeLayout(false);
            tabPageDetectors.ResumeLayout(false);
            panel73.ResumeLayout(false);
            panel75.ResumeLayout(false);
            panel76.ResumeLayout(false);
            panel77.ResumeLayout(false);
            panel78.ResumeLayout(false);
            panel30.ResumeLayout(false);
            panel43.ResumeLayout(false);
            panel52.ResumeLayout(false);
            panel61.ResumeLayout(false);
            tabPageMisc.ResumeLayout(false);
            panel25.ResumeLayout(false);
            panel63.ResumeLayout(false);
            panel64.ResumeLayout(false);
            panel65.ResumeLayout(false);
            tabPageAccessories.ResumeLayout(false);
            panel92.ResumeLayout(false);
            panel93.ResumeLayout(false);
            panel94.ResumeLayout(false);
            panel90.ResumeLayout(false);
            panel90.PerformLayout();
            panel2.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel21.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel15.ResumeLayout(false);
            panel16.ResumeLayout(false);
            panel17.ResumeLayout(false);
            panel17.PerformLayout();
            panel18.ResumeLayout(false);
            panel12.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel7.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
