using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Panel = System.Windows.Forms.Panel;
using Device = TeldaNix.Configuration.Data.Device.Device;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using LightSysAir.Properties;
using Resources = LightSysAir.Properties.Resources;

namespace LightSysAir
{
    partial class ReportCodesWindow
    {
        /// <summary>
        /// Creates the controls the screen's pieces declare, puts the list views and inputs on the
        /// form (or its tab pages) and wires the handlers written for them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.panel6 = new Panel();
            this.buttonCancel = new ButtonBlack();
            this.buttonOK = new ButtonBlack();
            this.panelButtonRAlign = new Panel();
            this.panel4 = new Panel();
            this.gpanel1 = new GPanel();
            this.panel21 = new Panel();
            this.panel8 = new Panel();
            this.panel15 = new Panel();
            this.panel16 = new Panel();
            this.panel17 = new Panel();
            this.rangedNumericUpDownVoiceMessageReccurrenc = new RangedNumericUpDown();
            this.label4 = new Label();
            this.numericUpDownFollowMeRetries = new RangedNumericUpDown();
            this.labelKeepAlive = new Label();
            this.panel18 = new Panel();
            this.label3 = new Label();
            this.panel19 = new Panel();
            this.panel12 = new Panel();
            this.panel3 = new Panel();
            this.panel5 = new Panel();
            this.checkBoxDisarmStopFM = new CheckBox();
            this.checkBoxFollowMeEnable = new CheckBox();
            this.panel7 = new Panel();
            this.labelControls = new Label();
            this.panel9 = new Panel();
            this.panel10 = new Panel();
            this.tabControl1 = new TeldaNix.Configuration.Forms.Controls.TabControl();
            this.tabPageMain = new TabPage();
            this.tabPageArmDisarm = new TabPage();
            this.panel53 = new Panel();
            this.panel54 = new Panel();
            this.panel55 = new Panel();
            this.panel56 = new Panel();
            this.label11 = new Label();
            this.panel66 = new Panel();
            this.panel57 = new Panel();
            this.glacialListViewArmDisarmUsers = new GLListView();
            this.panel58 = new Panel();
            this.panel59 = new Panel();
            this.panel60 = new Panel();
            this.glacialListViewArmDisarmOther = new GLListView();
            this.panel67 = new Panel();
            this.label12 = new Label();
            this.panel74 = new Panel();
            this.panel23 = new Panel();
            this.panel11 = new Panel();
            this.panel13 = new Panel();
            this.panel14 = new Panel();
            this.glacialListViewMainTroubles = new GLListView();
            this.panel20 = new Panel();
            this.label1 = new Label();
            this.panel69 = new Panel();
            this.tabPageDetectors = new TabPage();
            this.glacialListViewDetectors = new GLListView();
            this.panel30 = new Panel();
            this.panel43 = new Panel();
            this.panel52 = new Panel();
            this.panel61 = new Panel();
            this.label13 = new Label();
            this.panel62 = new Panel();
            this.tabPageAlarms = new TabPage();
            this.tabPageMisc = new TabPage();
            this.panel24 = new Panel();
            this.panel26 = new Panel();
            this.panel28 = new Panel();
            this.panel27 = new Panel();
            this.glacialListViewEmergency = new GLListView();
            this.panel68 = new Panel();
            this.label5 = new Label();
            this.panel72 = new Panel();
            this.panel25 = new Panel();
            this.panel63 = new Panel();
            this.panel64 = new Panel();
            this.glacialListViewMiscellanaeous = new GLListView();
            this.panel65 = new Panel();
            this.label2 = new Label();
            this.panel70 = new Panel();
            this.contextMenuStripGridBased = new ContextMenuStrip(this.components);
            this.sendGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            this.receiveGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.restoreDefaultsGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.copyTextGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            this.panel73 = new Panel();
            this.panel75 = new Panel();
            this.panel76 = new Panel();
            this.panel77 = new Panel();
            this.glacialListViewDetectorsOther = new GLListView();
            this.panel78 = new Panel();
            this.label9 = new Label();
            this.panel79 = new Panel();
            this.tabPageAccessories = new TabPage();
            this.panel90 = new Panel();
            this.comboBoxAccessoriesCategory = new ComboBox();
            this.labelAccessoriesCategory = new Label();
            this.panel92 = new Panel();
            this.panel93 = new Panel();
            this.panel94 = new Panel();
            this.labelAccessories = new Label();
            this.panel95 = new Panel();
            this.glacialListViewAccessories = new GLListView();
            this.panel22 = new Panel();
            this.tabPageRepeater = new TabPage();
            this.panelRepeaters = new Panel();
            this.panel81 = new Panel();
            this.panel82 = new Panel();
            this.panel83 = new Panel();
            this.glacialListViewRepeater = new GLListView();
            this.panel84 = new Panel();
            this.label14 = new Label();
            this.panel85 = new Panel();
            this.SuspendLayout();
            this.panel1.Name = "panel1";
            this.panel2.Name = "panel2";
            this.panel6.Name = "panel6";
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancel";
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Text = "OK";
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            this.panel4.Name = "panel4";
            this.gpanel1.Name = "gpanel1";
            this.panel21.Name = "panel21";
            this.panel8.Name = "panel8";
            this.panel15.Name = "panel15";
            this.panel16.Name = "panel16";
            this.panel17.Name = "panel17";
            this.rangedNumericUpDownVoiceMessageReccurrenc.Name = "rangedNumericUpDownVoiceMessageReccurrenc";
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.numericUpDownFollowMeRetries.Name = "numericUpDownFollowMeRetries";
            this.labelKeepAlive.Name = "labelKeepAlive";
            this.labelKeepAlive.Text = "Keep Alive";
            this.labelKeepAlive.AutoSize = true;
            this.panel18.Name = "panel18";
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.panel19.Name = "panel19";
            this.panel12.Name = "panel12";
            this.panel3.Name = "panel3";
            this.panel5.Name = "panel5";
            this.checkBoxDisarmStopFM.Name = "checkBoxDisarmStopFM";
            this.checkBoxDisarmStopFM.Text = "Disarm Stop FM";
            this.checkBoxDisarmStopFM.AutoSize = true;
            this.checkBoxFollowMeEnable.Name = "checkBoxFollowMeEnable";
            this.checkBoxFollowMeEnable.Text = "Follow Me Enable";
            this.checkBoxFollowMeEnable.AutoSize = true;
            this.panel7.Name = "panel7";
            this.labelControls.Name = "labelControls";
            this.labelControls.Text = "Controls";
            this.labelControls.AutoSize = true;
            this.panel9.Name = "panel9";
            this.panel10.Name = "panel10";
            this.tabControl1.Name = "tabControl1";
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.Text = "Main";
            this.tabPageArmDisarm.Name = "tabPageArmDisarm";
            this.tabPageArmDisarm.Text = "Arm Disarm";
            this.panel53.Name = "panel53";
            this.panel54.Name = "panel54";
            this.panel55.Name = "panel55";
            this.panel56.Name = "panel56";
            this.label11.Name = "label11";
            this.label11.AutoSize = true;
            this.panel66.Name = "panel66";
            this.panel57.Name = "panel57";
            this.glacialListViewArmDisarmUsers.Name = "glacialListViewArmDisarmUsers";
            this.panel58.Name = "panel58";
            this.panel59.Name = "panel59";
            this.panel60.Name = "panel60";
            this.glacialListViewArmDisarmOther.Name = "glacialListViewArmDisarmOther";
            this.panel67.Name = "panel67";
            this.label12.Name = "label12";
            this.label12.AutoSize = true;
            this.panel74.Name = "panel74";
            this.panel23.Name = "panel23";
            this.panel11.Name = "panel11";
            this.panel13.Name = "panel13";
            this.panel14.Name = "panel14";
            this.glacialListViewMainTroubles.Name = "glacialListViewMainTroubles";
            this.panel20.Name = "panel20";
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.panel69.Name = "panel69";
            this.tabPageDetectors.Name = "tabPageDetectors";
            this.tabPageDetectors.Text = "Detectors";
            this.glacialListViewDetectors.Name = "glacialListViewDetectors";
            this.panel30.Name = "panel30";
            this.panel43.Name = "panel43";
            this.panel52.Name = "panel52";
            this.panel61.Name = "panel61";
            this.label13.Name = "label13";
            this.label13.AutoSize = true;
            this.panel62.Name = "panel62";
            this.tabPageAlarms.Name = "tabPageAlarms";
            this.tabPageAlarms.Text = "Alarms";
            this.tabPageMisc.Name = "tabPageMisc";
            this.tabPageMisc.Text = "Misc";
            this.panel24.Name = "panel24";
            this.panel26.Name = "panel26";
            this.panel28.Name = "panel28";
            this.panel27.Name = "panel27";
            this.glacialListViewEmergency.Name = "glacialListViewEmergency";
            this.panel68.Name = "panel68";
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.panel72.Name = "panel72";
            this.panel25.Name = "panel25";
            this.panel63.Name = "panel63";
            this.panel64.Name = "panel64";
            this.glacialListViewMiscellanaeous.Name = "glacialListViewMiscellanaeous";
            this.panel65.Name = "panel65";
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.panel70.Name = "panel70";
            this.contextMenuStripGridBased.Name = "contextMenuStripGridBased";
            this.sendGridBasedtoolStripMenuItem.Name = "sendGridBasedtoolStripMenuItem";
            this.receiveGridBasedtoolStripMenuItem.Name = "receiveGridBasedtoolStripMenuItem";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.restoreDefaultsGridBasedtoolStripMenuItem.Name = "restoreDefaultsGridBasedtoolStripMenuItem";
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.copyTextGridBasedtoolStripMenuItem.Name = "copyTextGridBasedtoolStripMenuItem";
            this.panel73.Name = "panel73";
            this.panel75.Name = "panel75";
            this.panel76.Name = "panel76";
            this.panel77.Name = "panel77";
            this.glacialListViewDetectorsOther.Name = "glacialListViewDetectorsOther";
            this.panel78.Name = "panel78";
            this.label9.Name = "label9";
            this.label9.AutoSize = true;
            this.panel79.Name = "panel79";
            this.tabPageAccessories.Name = "tabPageAccessories";
            this.tabPageAccessories.Text = "Accessories";
            this.panel90.Name = "panel90";
            this.comboBoxAccessoriesCategory.Name = "comboBoxAccessoriesCategory";
            this.labelAccessoriesCategory.Name = "labelAccessoriesCategory";
            this.labelAccessoriesCategory.Text = "Accessories Category";
            this.labelAccessoriesCategory.AutoSize = true;
            this.panel92.Name = "panel92";
            this.panel93.Name = "panel93";
            this.panel94.Name = "panel94";
            this.labelAccessories.Name = "labelAccessories";
            this.labelAccessories.Text = "Accessories";
            this.labelAccessories.AutoSize = true;
            this.panel95.Name = "panel95";
            this.glacialListViewAccessories.Name = "glacialListViewAccessories";
            this.panel22.Name = "panel22";
            this.tabPageRepeater.Name = "tabPageRepeater";
            this.tabPageRepeater.Text = "Repeater";
            this.panelRepeaters.Name = "panelRepeaters";
            this.panel81.Name = "panel81";
            this.panel82.Name = "panel82";
            this.panel83.Name = "panel83";
            this.glacialListViewRepeater.Name = "glacialListViewRepeater";
            this.panel84.Name = "panel84";
            this.label14.Name = "label14";
            this.label14.AutoSize = true;
            this.panel85.Name = "panel85";
            // Columns in the order of the screen's column constants: the row caption (or number and
            // label), then the codes typed in. The fixed grids hold one row per code, in the order
            // of their row constants, and get their code cells on populate. Titles come from the
            // Glacial extension (InitializeGui); the accessories grid makes its own columns.
            foreach (GLListView grid in new GLListView[] { this.glacialListViewEmergency, this.glacialListViewMainTroubles, this.glacialListViewArmDisarmOther, this.glacialListViewDetectorsOther, this.glacialListViewMiscellanaeous, this.glacialListViewRepeater })
                grid.Columns.AddRange(new GLVColumn[] { new GLVColumn { Name = "ColumnEvent", Width = 201 }, CodeColumn("ColumnEventCode", 110), CodeColumn("ColumnRestoreCode", 110) });
            this.glacialListViewArmDisarmUsers.Columns.AddRange(new GLVColumn[] { new GLVColumn { Name = "ColumnNumber", Width = 40 }, new GLVColumn { Name = "ColumnLabel", Width = 120 },
                CodeColumn("ColumnEventCode", 130), CodeColumn("ColumnRestoreCode", 181) });
            this.glacialListViewDetectors.Columns.AddRange(new GLVColumn[] { new GLVColumn { Name = "ColumnNo", Width = 40 }, new GLVColumn { Name = "ColumnLabel", Width = 120 },
                CodeColumn("ColumnAlarmEvent", 90), CodeColumn("ColumnAlarmRestore", 105), CodeColumn("ColumnTroubleEvent", 105), CodeColumn("ColumnTroubleRestore", 115),
                CodeColumn("ColumnBypassAlarm", 100), CodeColumn("ColumnTamperAlarm", 110), CodeColumn("ColumnTamperRestore", 120), CodeColumn("ColumnLowBatteryAlarm", 130),
                CodeColumn("ColumnLowBatteryRestore", 140) });
            this.glacialListViewEmergency.Items.AddRange(Rows(8));
            this.glacialListViewMainTroubles.Items.AddRange(Rows(11));
            this.glacialListViewArmDisarmOther.Items.AddRange(Rows(6));
            this.glacialListViewDetectorsOther.Items.AddRange(Rows(3));
            this.glacialListViewMiscellanaeous.Items.AddRange(Rows(12));
            this.glacialListViewRepeater.Items.AddRange(Rows(6));
            foreach (GLListView grid in new GLListView[] { this.glacialListViewEmergency, this.glacialListViewMainTroubles, this.glacialListViewArmDisarmUsers, this.glacialListViewArmDisarmOther,
                this.glacialListViewDetectors, this.glacialListViewDetectorsOther, this.glacialListViewMiscellanaeous, this.glacialListViewAccessories, this.glacialListViewRepeater })
            {
                grid.ContextMenuStrip = this.contextMenuStripGridBased;
                grid.AfterCellEdit += this.OnGlacialListViewAfterCellEdit;
                grid.BeforeCellEdit += this.OnGlacialListViewBeforeCellEdit;
            }
            this.contextMenuStripGridBased.Items.Add(this.sendGridBasedtoolStripMenuItem);
            this.contextMenuStripGridBased.Items.Add(this.receiveGridBasedtoolStripMenuItem);
            this.contextMenuStripGridBased.Items.Add(this.toolStripSeparator1);
            this.contextMenuStripGridBased.Items.Add(this.restoreDefaultsGridBasedtoolStripMenuItem);
            this.contextMenuStripGridBased.Items.Add(this.toolStripSeparator3);
            this.contextMenuStripGridBased.Items.Add(this.copyTextGridBasedtoolStripMenuItem);
            this.buttonOK.Click += this.buttonOK_Click;
            this.buttonCancel.Click += this.buttonCancel_Click;
            this.Load += this.ReportCodesWindow_Load;
            this.glacialListViewArmDisarmUsers.Validating += this.OnGlacialListViewValidating;
            this.glacialListViewArmDisarmOther.Validating += this.OnGlacialListViewValidating;
            this.glacialListViewMainTroubles.Validating += this.OnGlacialListViewValidating;
            this.glacialListViewDetectors.Validating += this.OnGlacialListViewValidating;
            this.glacialListViewEmergency.Validating += this.OnGlacialListViewValidating;
            this.glacialListViewMiscellanaeous.Validating += this.OnGlacialListViewValidating;
            this.glacialListViewDetectorsOther.Validating += this.OnGlacialListViewValidating;
            this.glacialListViewAccessories.Validating += this.OnGlacialListViewValidating;
            this.glacialListViewRepeater.Validating += this.OnGlacialListViewValidating;
            this.comboBoxAccessoriesCategory.SelectedIndexChanged += this.comboBoxAccessoriesCategory_SelectedIndexChanged;
            // Laid out as LightSys Plus's same window: each tab's grids in their titled groups, OK and
            // Cancel in the button row; positions, sizes and captions come from ReportCodesWindow.resx.
            // The follow-me controls (panel21) are on no form, as there.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportCodesWindow));
            this.tabControl1.Controls.AddRange(new Control[] { this.tabPageAlarms, this.tabPageMain, this.tabPageArmDisarm, this.tabPageDetectors, this.tabPageMisc, this.tabPageAccessories, this.tabPageRepeater });
            this.panel1.Controls.Add(this.tabControl1);
            this.tabPageAlarms.Controls.Add(this.panel24);
            this.panel24.Controls.Add(this.panel26);
            this.panel26.Controls.Add(this.panel28);
            this.panel28.Controls.AddRange(new Control[] { this.panel27, this.panel68 });
            this.panel27.Controls.Add(this.glacialListViewEmergency);
            this.panel68.Controls.Add(this.panel72);
            this.panel72.Controls.AddRange(new Control[] { this.label5, this.panel22 });
            this.tabPageMain.Controls.Add(this.panel23);
            this.panel23.Controls.Add(this.panel11);
            this.panel11.Controls.Add(this.panel13);
            this.panel13.Controls.AddRange(new Control[] { this.panel14, this.panel20 });
            this.panel14.Controls.Add(this.glacialListViewMainTroubles);
            this.panel20.Controls.AddRange(new Control[] { this.label1, this.panel69 });
            this.tabPageArmDisarm.Controls.AddRange(new Control[] { this.panel57, this.panel53 });
            this.panel57.Controls.Add(this.panel58);
            this.panel58.Controls.Add(this.panel59);
            this.panel59.Controls.AddRange(new Control[] { this.panel60, this.panel67 });
            this.panel60.Controls.Add(this.glacialListViewArmDisarmOther);
            this.panel67.Controls.AddRange(new Control[] { this.label12, this.panel74 });
            this.panel53.Controls.Add(this.panel54);
            this.panel54.Controls.AddRange(new Control[] { this.panel55, this.panel56 });
            this.panel55.Controls.Add(this.glacialListViewArmDisarmUsers);
            this.panel56.Controls.AddRange(new Control[] { this.label11, this.panel66 });
            this.tabPageDetectors.Controls.AddRange(new Control[] { this.panel73, this.panel30 });
            this.panel73.Controls.Add(this.panel75);
            this.panel75.Controls.Add(this.panel76);
            this.panel76.Controls.AddRange(new Control[] { this.panel77, this.panel78 });
            this.panel77.Controls.Add(this.glacialListViewDetectorsOther);
            this.panel78.Controls.AddRange(new Control[] { this.label9, this.panel79 });
            this.panel30.Controls.Add(this.panel43);
            this.panel43.Controls.AddRange(new Control[] { this.panel52, this.panel61 });
            this.panel52.Controls.Add(this.glacialListViewDetectors);
            this.panel61.Controls.AddRange(new Control[] { this.label13, this.panel62 });
            this.tabPageMisc.Controls.Add(this.panel25);
            this.panel25.Controls.Add(this.panel63);
            this.panel63.Controls.AddRange(new Control[] { this.panel64, this.panel65 });
            this.panel64.Controls.Add(this.glacialListViewMiscellanaeous);
            this.panel65.Controls.AddRange(new Control[] { this.label2, this.panel70 });
            this.tabPageAccessories.Controls.AddRange(new Control[] { this.panel92, this.panel90 });
            this.panel92.Controls.AddRange(new Control[] { this.panel93, this.panel94 });
            this.panel93.Controls.Add(this.glacialListViewAccessories);
            this.panel94.Controls.AddRange(new Control[] { this.labelAccessories, this.panel95 });
            this.panel90.Controls.AddRange(new Control[] { this.comboBoxAccessoriesCategory, this.labelAccessoriesCategory });
            this.tabPageRepeater.Controls.Add(this.panelRepeaters);
            this.panelRepeaters.Controls.Add(this.panel81);
            this.panel81.Controls.Add(this.panel82);
            this.panel82.Controls.AddRange(new Control[] { this.panel83, this.panel84 });
            this.panel83.Controls.Add(this.glacialListViewRepeater);
            this.panel84.Controls.AddRange(new Control[] { this.label14, this.panel85 });
            this.panel2.Controls.AddRange(new Control[] { this.panel6, this.panelButtonRAlign });
            this.panel6.Controls.AddRange(new Control[] { this.buttonCancel, this.buttonOK });
            this.panel4.Controls.Add(this.gpanel1);
            this.Controls.AddRange(new Control[] { this.panel4, this.panel1, this.panel2 });
            this.Name = "ReportCodesWindow";
            ApplyResources(resources, this, "$this");
            this.ResumeLayout(false);
        }

        /// <summary>Applies the entries ReportCodesWindow.resx holds for a control (by its name) and for each control on it.</summary>
        private static void ApplyResources(ComponentResourceManager resources, Control control, string name)
        {
            resources.ApplyResources(control, name);
            foreach (Control child in control.Controls)
                ApplyResources(resources, child, child.Name);
        }

        private static GLVColumn CodeColumn(string name, int width)
        {
            return new GLVColumn { Name = name, Width = width, EmbeddedControlType = GEmbeddedControlTypes.TextBox, EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick };
        }

        private static GLVItem[] Rows(int count)
        {
            GLVItem[] rows = new GLVItem[count];
            for (int i = 0; i < count; i++)
                rows[i] = new GLVItem(string.Empty);
            return rows;
        }
    }
}
