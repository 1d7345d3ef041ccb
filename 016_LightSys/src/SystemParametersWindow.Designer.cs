using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;
using System.Drawing;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using LightSys.Globals;
using LightSys.Properties;
using GlacialComponents.Controls.GlacialTreeList;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.BaseClass;
using Panel = System.Windows.Forms.Panel;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Resources = LightSys.Properties.Resources;
namespace LightSys
{
    partial class SystemParametersWindow
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SystemParametersWindow));
            this.contextMenuStripControlBased = new ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new ToolStripMenuItem();
            this.contextMenuStripGridBased = new ContextMenuStrip(this.components);
            this.sendGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            this.receiveGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.restoreDefaultsGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.copyTextGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            this.toolTipHelpText = new ToolTip(this.components);
            this.tabControl1 = new TeldaNix.Configuration.Forms.Controls.TabControl();
            this.tabPage7 = new TabPage();
            this.panelServiceInformation = new Panel();
            this.panel14 = new Panel();
            this.textBoxServiceName = new RangedTextBox();
            this.textBoxServicePhone = new RangedTextBox();
            this.labelPhone = new Label();
            this.labelName = new Label();
            this.panel15 = new Panel();
            this.labelServiceInformation = new Label();
            this.panelMainRemoteUpgrade = new Panel();
            this.panel48 = new Panel();
            this.textBoxMainRemoteUpgradePort = new RangedNumericUpDown();
            this.labelPort = new Label();
            this.textBoxMainRemoteUpgradeFileName = new RangedTextBox();
            this.textBoxMainRemoteUpgradeHost = new RangedTextBox();
            this.labelRemoteFileName = new Label();
            this.labelHost = new Label();
            this.panel49 = new Panel();
            this.labelMainUnitSoftwareUpgrade = new Label();
            this.panelCulture = new Panel();
            this.panel44 = new Panel();
            this.comboBoxVoiceLanguage = new ComboBox();
            this.labelVoiceLanguage = new Label();
            this.comboBoxLanguage = new ComboBox();
            this.labelLanguage = new Label();
            this.panel45 = new Panel();
            this.labelDefaults = new Label();
            this.panel3 = new Panel();
            this.panel10 = new Panel();
            this.labelExplanationTeol = new Label();
            this.labelExplanationDeol = new Label();
            this.labelExplanationEol = new Label();
            this.rangedTextBoxMainTeolResistor = new RangedTextBox();
            this.labelMainTeolResistor = new Label();
            this.rangedTextBoxMainDeolResistor = new RangedTextBox();
            this.rangedTextBoxMainEolResistor = new RangedTextBox();
            this.labelMainDeolResistor = new Label();
            this.labelMainEolResistor = new Label();
            this.labelMainBoardZonesResistor = new Label();
            this.comboBoxMainUnitZoneResistance = new ComboBox();
            this.panel13 = new Panel();
            this.labelMainUnitZoneResistance = new Label();
            this.tabPage1 = new TabPage();
            this.panelTimer = new Panel();
            this.panel2 = new Panel();
            this.panel1 = new Panel();
            this.labelServiceTime = new Label();
            this.numericNumericUpDownServiceTime = new RangedNumericUpDown();
            this.comboBoxBellDelayMinSec = new ComboBox();
            this.labelInActiveTimer = new Label();
            this.rangedUpDownInActiveTimer = new RangedNumericUpDown();
            this.labelPulseTimer = new Label();
            this.rangedUpDownPulseTimer = new RangedNumericUpDown();
            this.numericUpDownBellDelay = new RangedNumericUpDown();
            this.panel47 = new Panel();
            this.panel51 = new Panel();
            this.comboBoxJammingTime = new ComboBox();
            this.numericUpDownRXSupervision = new RangedNumericUpDown();
            this.labelTXSupervision = new Label();
            this.numericUpDownTXSupervision = new RangedNumericUpDown();
            this.labelRXSupervision = new Label();
            this.labelJammingTime = new Label();
            this.panel52 = new Panel();
            this.labelWireless = new Label();
            this.labelPaymentTimer = new Label();
            this.numericUpDownPaymentTimer = new RangedNumericUpDown();
            this.labelServiceTimer = new Label();
            this.numericUpDownServiceTimer = new RangedNumericUpDown();
            this.labelStatusTimer = new Label();
            this.numericUpDownStatusTimer = new RangedNumericUpDown();
            this.labelBuzzerAtStay = new Label();
            this.numericUpDownBuzzerAtStay = new RangedNumericUpDown();
            this.numericUpDownGuardDelay = new RangedNumericUpDown();
            this.labelGuardDelay = new Label();
            this.labelLastExitBeeps = new Label();
            this.numericUpDownACOffDelay = new RangedNumericUpDown();
            this.labelACOffDelay = new Label();
            this.numericUpDownLastExitBeeps = new RangedNumericUpDown();
            this.labelBellDelay = new Label();
            this.labelRedialWait = new Label();
            this.numericUpDownSwingerLimitShutDown = new RangedNumericUpDown();
            this.numericUpDownEntryDelay2 = new RangedNumericUpDown();
            this.numericUpDownExitDelay2 = new RangedNumericUpDown();
            this.labelExitDelay2 = new Label();
            this.labelEntryDelay2 = new Label();
            this.numericUpDownEntryDelay1 = new RangedNumericUpDown();
            this.labelSwingerLimitShutDown = new Label();
            this.labelSwitchAuxiliaryBrake = new Label();
            this.labelBellTimeout = new Label();
            this.numericUpDownRedialWait = new RangedNumericUpDown();
            this.numericUpDownSwitchAuxiliaryBrake = new RangedNumericUpDown();
            this.numericUpDownBellTimeout = new RangedNumericUpDown();
            this.numericUpDownExitDelay1 = new RangedNumericUpDown();
            this.labelExitDelay1 = new Label();
            this.labelEntryDelay1 = new Label();
            this.panel7 = new Panel();
            this.labelTimers = new Label();
            this.tabPage4 = new TabPage();
            this.panel29 = new Panel();
            this.panel17 = new Panel();
            this.panel18 = new Panel();
            this.buttonAdditional = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel33 = new Panel();
            this.checkBoxDefaultJumperEnable = new CheckBox();
            this.checkBoxArmPreWarnning = new CheckBox();
            this.checkBoxForceDeviceArming = new CheckBox();
            this.checkBoxExitBeepAtStay = new CheckBox();
            this.checkBoxAudibleJamming = new CheckBox();
            this.checkBoxBuzzerBell = new CheckBox();
            this.checkBoxAudiblePanic = new CheckBox();
            this.checkBox3MinutesBypass = new CheckBox();
            this.checkBoxBellStrobeSquawk = new CheckBox();
            this.checkBoxFalseCodeTrouble = new CheckBox();
            this.checkBoxQuickBypass = new CheckBox();
            this.checkBoxAllowBypass = new CheckBox();
            this.checkBoxQuickUo = new CheckBox();
            this.checkBoxQuickArm = new CheckBox();
            this.panel19 = new Panel();
            this.labelBasicControls = new Label();
            this.tabPage2 = new TabPage();
            this.panelCommunicationControls = new Panel();
            this.panel37 = new Panel();
            this.checkBoxCloudEnable = new CheckBox();
            this.checkBoxFollowMeEnable = new CheckBox();
            this.checkBoxMSEnable = new CheckBox();
            this.checkBoxUDEnable = new CheckBox();
            this.panel38 = new Panel();
            this.labelCommunicationControls = new Label();
            this.tabPage3 = new TabPage();
            this.panelAutomaticClockSynchronization = new Panel();
            this.panel35 = new Panel();
            this.comboBoxProtocol = new ComboBox();
            this.labelProtocol = new Label();
            this.comboBoxTimeZone = new ComboBox();
            this.labelTimeZone = new Label();
            this.numericUpDownNTPPort = new RangedNumericUpDown();
            this.labelPortSynchronization = new Label();
            this.textBoxNTPHost = new RangedTextBox();
            this.labelHostSynchronization = new Label();
            this.panel40 = new Panel();
            this.labelAutomaticClockSynchronization = new Label();
            this.tabPage5 = new TabPage();
            this.panel26 = new Panel();
            this.panelSounds = new Panel();
            this.panel4 = new Panel();
            this.comboBoxTamperSoundAtDisarm = new ComboBox();
            this.labelTamperSoundAtDisarm = new Label();
            this.labelWirelessLostSound = new Label();
            this.labelTamperSoundAtArm = new Label();
            this.comboBoxTamperSoundAtArm = new ComboBox();
            this.comboBoxWirelessLostSound = new ComboBox();
            this.panelMainSpeakerVolume = new Panel();
            this.panel55 = new Panel();
            this.numericUpDownSquawkSpeakerVolume = new RangedNumericUpDown();
            this.labelSquawkSpeakerVolume = new Label();
            this.numericUpDownSpeakerTrouble = new RangedNumericUpDown();
            this.labelSpeakerEntryExit = new Label();
            this.labelSpeakerChime = new Label();
            this.numericUpDownSpeakerAlarm = new RangedNumericUpDown();
            this.numericUpDownSpeakerChime = new RangedNumericUpDown();
            this.numericUpDownSpeakerEntryExit = new RangedNumericUpDown();
            this.labelSpeakerAlarm = new Label();
            this.labelSpeakerTrouble = new Label();
            this.panel56 = new Panel();
            this.labelMainSpeakerVolume = new Label();
            this.panel5 = new Panel();
            this.labelSounds = new Label();
            this.tabPage6 = new TabPage();
            this.panel27 = new Panel();
            this.panelLabels = new Panel();
            this.panel11 = new Panel();
            this.panel21 = new Panel();
            this.glacialListViewPartitions = new GLListView();
            this.textBoxSystemLable = new RangedTextBox();
            this.labelSystem = new Label();
            this.panel12 = new Panel();
            this.labelLabels = new Label();
            this.panel6 = new Panel();
            this.panel8 = new Panel();
            this.contextMenuStripControlBased.SuspendLayout();
            this.contextMenuStripGridBased.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.panelServiceInformation.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panelMainRemoteUpgrade.SuspendLayout();
            this.panel48.SuspendLayout();
            this.panel49.SuspendLayout();
            this.panelCulture.SuspendLayout();
            this.panel44.SuspendLayout();
            this.panel45.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel13.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panelTimer.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel47.SuspendLayout();
            this.panel51.SuspendLayout();
            this.panel52.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel19.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panelCommunicationControls.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel38.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panelAutomaticClockSynchronization.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel40.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panelSounds.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelMainSpeakerVolume.SuspendLayout();
            this.panel55.SuspendLayout();
            this.panel56.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panelLabels.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel20 = new Panel();
            this.panel31 = new Panel();
            this.panel16 = new Panel();
            this.panel39 = new Panel();
            this.panel41 = new Panel();
            this.panel50 = new Panel();
            this.panel53 = new Panel();
            this.label45 = new Label();
            this.panel57 = new Panel();
            this.panel46 = new Panel();
            this.label3 = new Label();
            this.panel23 = new Panel();
            this.checkBoxExternalCom = new CheckBox();
            this.SuspendLayout();
            // 
            // contextMenuStripControlBased
            // 
            resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
            this.contextMenuStripControlBased.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripControlBased.Items.AddRange(new ToolStripItem[] {
            this.sendControlBasedToolStripMenuItem,
            this.receiveControlBasedToolStripMenuItem,
            this.toolStripMenuItem1,
            this.restoreDefaultsControlBasedToolStripMenuItem,
            this.toolStripSeparator2,
            this.copyTextControlBasedToolStripMenuItem});
            this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
            this.toolTipHelpText.SetToolTip(this.contextMenuStripControlBased, resources.GetString("contextMenuStripControlBased.ToolTip"));
            // 
            // sendControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
            this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
            // 
            // receiveControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
            this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // restoreDefaultsControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
            this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // copyTextControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
            this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
            // 
            // contextMenuStripGridBased
            // 
            resources.ApplyResources(this.contextMenuStripGridBased, "contextMenuStripGridBased");
            this.contextMenuStripGridBased.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripGridBased.Items.AddRange(new ToolStripItem[] {
            this.sendGridBasedtoolStripMenuItem,
            this.receiveGridBasedtoolStripMenuItem,
            this.toolStripSeparator1,
            this.restoreDefaultsGridBasedtoolStripMenuItem,
            this.toolStripSeparator3,
            this.copyTextGridBasedtoolStripMenuItem});
            this.contextMenuStripGridBased.Name = "contextMenuStripControlBased";
            this.toolTipHelpText.SetToolTip(this.contextMenuStripGridBased, resources.GetString("contextMenuStripGridBased.ToolTip"));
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
            // toolTipHelpText
            // 
            this.toolTipHelpText.IsBalloon = true;
            this.toolTipHelpText.ToolTipIcon = ToolTipIcon.Info;
            this.toolTipHelpText.ToolTipTitle = "Information";
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.BorderColor = Color.FromArgb(127, 127, 127);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.DisabledTabColor = Color.FromArgb(121, 121, 121);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.NormalTabColor1 = Color.FromArgb(240, 240, 240);
            this.tabControl1.NormalTabColor2 = Color.FromArgb(210, 210, 210);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedTabColor1 = Color.FromArgb(113, 170, 210);
            this.tabControl1.SelectedTabColor2 = Color.FromArgb(15, 124, 181);
            this.tabControl1.SelectedTabLineColor = Color.Transparent;
            this.toolTipHelpText.SetToolTip(this.tabControl1, resources.GetString("tabControl1.ToolTip"));
            // 
            // tabPage7
            // 
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Controls.Add(this.panelServiceInformation);
            this.tabPage7.Controls.Add(this.panelMainRemoteUpgrade);
            this.tabPage7.Controls.Add(this.panelCulture);
            this.tabPage7.Controls.Add(this.panel3);
            this.tabPage7.Name = "tabPage7";
            this.toolTipHelpText.SetToolTip(this.tabPage7, resources.GetString("tabPage7.ToolTip"));
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // panelServiceInformation
            // 
            resources.ApplyResources(this.panelServiceInformation, "panelServiceInformation");
            this.panelServiceInformation.BackColor = Color.FromArgb(250, 250, 250);
            this.panelServiceInformation.BorderStyle = BorderStyle.FixedSingle;
            this.panelServiceInformation.Controls.Add(this.panel14);
            this.panelServiceInformation.Controls.Add(this.panel15);
            this.panelServiceInformation.Name = "panelServiceInformation";
            this.toolTipHelpText.SetToolTip(this.panelServiceInformation, resources.GetString("panelServiceInformation.ToolTip"));
            // 
            // panel14
            // 
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Controls.Add(this.textBoxServiceName);
            this.panel14.Controls.Add(this.textBoxServicePhone);
            this.panel14.Controls.Add(this.labelPhone);
            this.panel14.Controls.Add(this.labelName);
            this.panel14.Name = "panel14";
            this.toolTipHelpText.SetToolTip(this.panel14, resources.GetString("panel14.ToolTip"));
            // 
            // textBoxServiceName
            // 
            resources.ApplyResources(this.textBoxServiceName, "textBoxServiceName");
            this.textBoxServiceName.AutoSizeHeight = true;
            this.textBoxServiceName.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.textBoxServiceName.ContextMenuStrip = this.contextMenuStripControlBased;
            this.textBoxServiceName.ForeColor = Color.FromArgb(51, 51, 51);
            this.textBoxServiceName.MaxLength = 16;
            this.textBoxServiceName.Name = "textBoxServiceName";
            this.textBoxServiceName.PasswordChar = '\0';
            this.textBoxServiceName.RangeColor = Color.FromArgb(255, 200, 140);
            this.textBoxServiceName.ReadOnly = false;
            this.textBoxServiceName.TextAlign = HorizontalAlignment.Left;
            this.toolTipHelpText.SetToolTip(this.textBoxServiceName, resources.GetString("textBoxServiceName.ToolTip"));
            this.textBoxServiceName.UseSystemPasswordChar = false;
            // 
            // textBoxServicePhone
            // 
            resources.ApplyResources(this.textBoxServicePhone, "textBoxServicePhone");
            this.textBoxServicePhone.AutoSizeHeight = true;
            this.textBoxServicePhone.ContextMenuStrip = this.contextMenuStripControlBased;
            this.textBoxServicePhone.ForeColor = Color.FromArgb(51, 51, 51);
            this.textBoxServicePhone.MaxLength = 16;
            this.textBoxServicePhone.Name = "textBoxServicePhone";
            this.textBoxServicePhone.PasswordChar = '\0';
            this.textBoxServicePhone.RangeColor = Color.FromArgb(255, 200, 140);
            this.textBoxServicePhone.ReadOnly = false;
            this.textBoxServicePhone.TextAlign = HorizontalAlignment.Left;
            this.toolTipHelpText.SetToolTip(this.textBoxServicePhone, resources.GetString("textBoxServicePhone.ToolTip"));
            this.textBoxServicePhone.UseSystemPasswordChar = false;
            // 
            // labelPhone
            // 
            resources.ApplyResources(this.labelPhone, "labelPhone");
            this.labelPhone.Name = "labelPhone";
            this.toolTipHelpText.SetToolTip(this.labelPhone, resources.GetString("labelPhone.ToolTip"));
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            this.toolTipHelpText.SetToolTip(this.labelName, resources.GetString("labelName.ToolTip"));
            // 
            // panel15
            // 
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.BackColor = Color.FromArgb(218, 228, 238);
            this.panel15.Controls.Add(this.labelServiceInformation);
            this.panel15.Name = "panel15";
            this.toolTipHelpText.SetToolTip(this.panel15, resources.GetString("panel15.ToolTip"));
            // 
            // labelServiceInformation
            // 
            resources.ApplyResources(this.labelServiceInformation, "labelServiceInformation");
            this.labelServiceInformation.BackColor = Color.FromArgb(218, 228, 238);
            this.labelServiceInformation.Name = "labelServiceInformation";
            this.labelServiceInformation.Tag = "@AGL:G8";
            this.toolTipHelpText.SetToolTip(this.labelServiceInformation, resources.GetString("labelServiceInformation.ToolTip"));
            // 
            // panelMainRemoteUpgrade
            // 
            resources.ApplyResources(this.panelMainRemoteUpgrade, "panelMainRemoteUpgrade");
            this.panelMainRemoteUpgrade.BackColor = Color.FromArgb(250, 250, 250);
            this.panelMainRemoteUpgrade.BorderStyle = BorderStyle.FixedSingle;
            this.panelMainRemoteUpgrade.Controls.Add(this.panel48);
            this.panelMainRemoteUpgrade.Controls.Add(this.panel49);
            this.panelMainRemoteUpgrade.Name = "panelMainRemoteUpgrade";
            this.toolTipHelpText.SetToolTip(this.panelMainRemoteUpgrade, resources.GetString("panelMainRemoteUpgrade.ToolTip"));
            // 
            // panel48
            // 
            resources.ApplyResources(this.panel48, "panel48");
            this.panel48.Controls.Add(this.textBoxMainRemoteUpgradePort);
            this.panel48.Controls.Add(this.labelPort);
            this.panel48.Controls.Add(this.textBoxMainRemoteUpgradeFileName);
            this.panel48.Controls.Add(this.textBoxMainRemoteUpgradeHost);
            this.panel48.Controls.Add(this.labelRemoteFileName);
            this.panel48.Controls.Add(this.labelHost);
            this.panel48.Name = "panel48";
            this.toolTipHelpText.SetToolTip(this.panel48, resources.GetString("panel48.ToolTip"));
            // 
            // textBoxMainRemoteUpgradePort
            // 
            resources.ApplyResources(this.textBoxMainRemoteUpgradePort, "textBoxMainRemoteUpgradePort");
            this.textBoxMainRemoteUpgradePort.AutoSizeHeight = true;
            this.textBoxMainRemoteUpgradePort.ContextMenuStrip = this.contextMenuStripControlBased;
            this.textBoxMainRemoteUpgradePort.DecimalPlaces = 0;
            this.textBoxMainRemoteUpgradePort.ForeColor = Color.FromArgb(51, 51, 51);
            this.textBoxMainRemoteUpgradePort.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.textBoxMainRemoteUpgradePort.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxMainRemoteUpgradePort.Name = "textBoxMainRemoteUpgradePort";
            this.textBoxMainRemoteUpgradePort.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.textBoxMainRemoteUpgradePort, resources.GetString("textBoxMainRemoteUpgradePort.ToolTip"));
            this.textBoxMainRemoteUpgradePort.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelPort
            // 
            resources.ApplyResources(this.labelPort, "labelPort");
            this.labelPort.Name = "labelPort";
            this.toolTipHelpText.SetToolTip(this.labelPort, resources.GetString("labelPort.ToolTip"));
            // 
            // textBoxMainRemoteUpgradeFileName
            // 
            resources.ApplyResources(this.textBoxMainRemoteUpgradeFileName, "textBoxMainRemoteUpgradeFileName");
            this.textBoxMainRemoteUpgradeFileName.AutoSizeHeight = true;
            this.textBoxMainRemoteUpgradeFileName.ContextMenuStrip = this.contextMenuStripControlBased;
            this.textBoxMainRemoteUpgradeFileName.ForeColor = Color.FromArgb(51, 51, 51);
            this.textBoxMainRemoteUpgradeFileName.MaxLength = 16;
            this.textBoxMainRemoteUpgradeFileName.Name = "textBoxMainRemoteUpgradeFileName";
            this.textBoxMainRemoteUpgradeFileName.PasswordChar = '\0';
            this.textBoxMainRemoteUpgradeFileName.RangeColor = Color.FromArgb(255, 200, 140);
            this.textBoxMainRemoteUpgradeFileName.ReadOnly = false;
            this.textBoxMainRemoteUpgradeFileName.TextAlign = HorizontalAlignment.Left;
            this.toolTipHelpText.SetToolTip(this.textBoxMainRemoteUpgradeFileName, resources.GetString("textBoxMainRemoteUpgradeFileName.ToolTip"));
            this.textBoxMainRemoteUpgradeFileName.UseSystemPasswordChar = false;
            // 
            // textBoxMainRemoteUpgradeHost
            // 
            resources.ApplyResources(this.textBoxMainRemoteUpgradeHost, "textBoxMainRemoteUpgradeHost");
            this.textBoxMainRemoteUpgradeHost.AutoSizeHeight = true;
            this.textBoxMainRemoteUpgradeHost.ContextMenuStrip = this.contextMenuStripControlBased;
            this.textBoxMainRemoteUpgradeHost.ForeColor = Color.FromArgb(51, 51, 51);
            this.textBoxMainRemoteUpgradeHost.MaxLength = 16;
            this.textBoxMainRemoteUpgradeHost.Name = "textBoxMainRemoteUpgradeHost";
            this.textBoxMainRemoteUpgradeHost.PasswordChar = '\0';
            this.textBoxMainRemoteUpgradeHost.RangeColor = Color.FromArgb(255, 200, 140);
            this.textBoxMainRemoteUpgradeHost.ReadOnly = false;
            this.textBoxMainRemoteUpgradeHost.TextAlign = HorizontalAlignment.Left;
            this.toolTipHelpText.SetToolTip(this.textBoxMainRemoteUpgradeHost, resources.GetString("textBoxMainRemoteUpgradeHost.ToolTip"));
            this.textBoxMainRemoteUpgradeHost.UseSystemPasswordChar = false;
            // 
            // labelRemoteFileName
            // 
            resources.ApplyResources(this.labelRemoteFileName, "labelRemoteFileName");
            this.labelRemoteFileName.Name = "labelRemoteFileName";
            this.toolTipHelpText.SetToolTip(this.labelRemoteFileName, resources.GetString("labelRemoteFileName.ToolTip"));
            // 
            // labelHost
            // 
            resources.ApplyResources(this.labelHost, "labelHost");
            this.labelHost.Name = "labelHost";
            this.toolTipHelpText.SetToolTip(this.labelHost, resources.GetString("labelHost.ToolTip"));
            // 
            // panel49
            // 
            resources.ApplyResources(this.panel49, "panel49");
            this.panel49.BackColor = Color.FromArgb(218, 228, 238);
            this.panel49.Controls.Add(this.labelMainUnitSoftwareUpgrade);
            this.panel49.Name = "panel49";
            this.toolTipHelpText.SetToolTip(this.panel49, resources.GetString("panel49.ToolTip"));
            // 
            // labelMainUnitSoftwareUpgrade
            // 
            resources.ApplyResources(this.labelMainUnitSoftwareUpgrade, "labelMainUnitSoftwareUpgrade");
            this.labelMainUnitSoftwareUpgrade.BackColor = Color.FromArgb(218, 228, 238);
            this.labelMainUnitSoftwareUpgrade.Name = "labelMainUnitSoftwareUpgrade";
            this.toolTipHelpText.SetToolTip(this.labelMainUnitSoftwareUpgrade, resources.GetString("labelMainUnitSoftwareUpgrade.ToolTip"));
            // 
            // panelCulture
            // 
            resources.ApplyResources(this.panelCulture, "panelCulture");
            this.panelCulture.BackColor = Color.FromArgb(250, 250, 250);
            this.panelCulture.BorderStyle = BorderStyle.FixedSingle;
            this.panelCulture.Controls.Add(this.panel44);
            this.panelCulture.Controls.Add(this.panel45);
            this.panelCulture.Name = "panelCulture";
            this.toolTipHelpText.SetToolTip(this.panelCulture, resources.GetString("panelCulture.ToolTip"));
            // 
            // panel44
            // 
            resources.ApplyResources(this.panel44, "panel44");
            this.panel44.Controls.Add(this.comboBoxVoiceLanguage);
            this.panel44.Controls.Add(this.labelVoiceLanguage);
            this.panel44.Controls.Add(this.comboBoxLanguage);
            this.panel44.Controls.Add(this.labelLanguage);
            this.panel44.Name = "panel44";
            this.toolTipHelpText.SetToolTip(this.panel44, resources.GetString("panel44.ToolTip"));
            // 
            // comboBoxVoiceLanguage
            // 
            resources.ApplyResources(this.comboBoxVoiceLanguage, "comboBoxVoiceLanguage");
            this.comboBoxVoiceLanguage.BackColor = Color.FromArgb(250, 250, 250);
            this.comboBoxVoiceLanguage.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxVoiceLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxVoiceLanguage.ForeColor = Color.FromArgb(51, 51, 51);
            this.comboBoxVoiceLanguage.FormattingEnabled = true;
            this.comboBoxVoiceLanguage.Name = "comboBoxVoiceLanguage";
            this.toolTipHelpText.SetToolTip(this.comboBoxVoiceLanguage, resources.GetString("comboBoxVoiceLanguage.ToolTip"));
            // 
            // labelVoiceLanguage
            // 
            resources.ApplyResources(this.labelVoiceLanguage, "labelVoiceLanguage");
            this.labelVoiceLanguage.Name = "labelVoiceLanguage";
            this.toolTipHelpText.SetToolTip(this.labelVoiceLanguage, resources.GetString("labelVoiceLanguage.ToolTip"));
            // 
            // comboBoxLanguage
            // 
            resources.ApplyResources(this.comboBoxLanguage, "comboBoxLanguage");
            this.comboBoxLanguage.BackColor = Color.FromArgb(250, 250, 250);
            this.comboBoxLanguage.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxLanguage.ForeColor = Color.FromArgb(51, 51, 51);
            this.comboBoxLanguage.FormattingEnabled = true;
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.toolTipHelpText.SetToolTip(this.comboBoxLanguage, resources.GetString("comboBoxLanguage.ToolTip"));
            // 
            // labelLanguage
            // 
            resources.ApplyResources(this.labelLanguage, "labelLanguage");
            this.labelLanguage.Name = "labelLanguage";
            this.toolTipHelpText.SetToolTip(this.labelLanguage, resources.GetString("labelLanguage.ToolTip"));
            // 
            // panel45
            // 
            resources.ApplyResources(this.panel45, "panel45");
            this.panel45.BackColor = Color.FromArgb(218, 228, 238);
            this.panel45.Controls.Add(this.labelDefaults);
            this.panel45.Name = "panel45";
            this.toolTipHelpText.SetToolTip(this.panel45, resources.GetString("panel45.ToolTip"));
            // 
            // labelDefaults
            // 
            resources.ApplyResources(this.labelDefaults, "labelDefaults");
            this.labelDefaults.BackColor = Color.FromArgb(218, 228, 238);
            this.labelDefaults.Name = "labelDefaults";
            this.toolTipHelpText.SetToolTip(this.labelDefaults, resources.GetString("labelDefaults.ToolTip"));
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackColor = Color.FromArgb(250, 250, 250);
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.panel10);
            this.panel3.Controls.Add(this.panel13);
            this.panel3.Name = "panel3";
            this.toolTipHelpText.SetToolTip(this.panel3, resources.GetString("panel3.ToolTip"));
            // 
            // panel10
            // 
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Controls.Add(this.labelExplanationTeol);
            this.panel10.Controls.Add(this.labelExplanationDeol);
            this.panel10.Controls.Add(this.labelExplanationEol);
            this.panel10.Controls.Add(this.rangedTextBoxMainTeolResistor);
            this.panel10.Controls.Add(this.labelMainTeolResistor);
            this.panel10.Controls.Add(this.rangedTextBoxMainDeolResistor);
            this.panel10.Controls.Add(this.rangedTextBoxMainEolResistor);
            this.panel10.Controls.Add(this.labelMainDeolResistor);
            this.panel10.Controls.Add(this.labelMainEolResistor);
            this.panel10.Controls.Add(this.labelMainBoardZonesResistor);
            this.panel10.Controls.Add(this.comboBoxMainUnitZoneResistance);
            this.panel10.Name = "panel10";
            this.toolTipHelpText.SetToolTip(this.panel10, resources.GetString("panel10.ToolTip"));
            // 
            // labelExplanationTeol
            // 
            resources.ApplyResources(this.labelExplanationTeol, "labelExplanationTeol");
            this.labelExplanationTeol.Name = "labelExplanationTeol";
            this.toolTipHelpText.SetToolTip(this.labelExplanationTeol, resources.GetString("labelExplanationTeol.ToolTip"));
            // 
            // labelExplanationDeol
            // 
            resources.ApplyResources(this.labelExplanationDeol, "labelExplanationDeol");
            this.labelExplanationDeol.Name = "labelExplanationDeol";
            this.toolTipHelpText.SetToolTip(this.labelExplanationDeol, resources.GetString("labelExplanationDeol.ToolTip"));
            // 
            // labelExplanationEol
            // 
            resources.ApplyResources(this.labelExplanationEol, "labelExplanationEol");
            this.labelExplanationEol.Name = "labelExplanationEol";
            this.toolTipHelpText.SetToolTip(this.labelExplanationEol, resources.GetString("labelExplanationEol.ToolTip"));
            // 
            // rangedTextBoxMainTeolResistor
            // 
            resources.ApplyResources(this.rangedTextBoxMainTeolResistor, "rangedTextBoxMainTeolResistor");
            this.rangedTextBoxMainTeolResistor.AutoSizeHeight = true;
            this.rangedTextBoxMainTeolResistor.ContextMenuStrip = this.contextMenuStripControlBased;
            this.rangedTextBoxMainTeolResistor.ForeColor = Color.FromArgb(51, 51, 51);
            this.rangedTextBoxMainTeolResistor.MaxLength = 16;
            this.rangedTextBoxMainTeolResistor.Name = "rangedTextBoxMainTeolResistor";
            this.rangedTextBoxMainTeolResistor.PasswordChar = '\0';
            this.rangedTextBoxMainTeolResistor.RangeColor = Color.FromArgb(255, 200, 140);
            this.rangedTextBoxMainTeolResistor.ReadOnly = false;
            this.rangedTextBoxMainTeolResistor.TextAlign = HorizontalAlignment.Left;
            this.toolTipHelpText.SetToolTip(this.rangedTextBoxMainTeolResistor, resources.GetString("rangedTextBoxMainTeolResistor.ToolTip"));
            this.rangedTextBoxMainTeolResistor.UseSystemPasswordChar = false;
            // 
            // labelMainTeolResistor
            // 
            resources.ApplyResources(this.labelMainTeolResistor, "labelMainTeolResistor");
            this.labelMainTeolResistor.Name = "labelMainTeolResistor";
            this.toolTipHelpText.SetToolTip(this.labelMainTeolResistor, resources.GetString("labelMainTeolResistor.ToolTip"));
            // 
            // rangedTextBoxMainDeolResistor
            // 
            resources.ApplyResources(this.rangedTextBoxMainDeolResistor, "rangedTextBoxMainDeolResistor");
            this.rangedTextBoxMainDeolResistor.AutoSizeHeight = true;
            this.rangedTextBoxMainDeolResistor.ContextMenuStrip = this.contextMenuStripControlBased;
            this.rangedTextBoxMainDeolResistor.ForeColor = Color.FromArgb(51, 51, 51);
            this.rangedTextBoxMainDeolResistor.MaxLength = 16;
            this.rangedTextBoxMainDeolResistor.Name = "rangedTextBoxMainDeolResistor";
            this.rangedTextBoxMainDeolResistor.PasswordChar = '\0';
            this.rangedTextBoxMainDeolResistor.RangeColor = Color.FromArgb(255, 200, 140);
            this.rangedTextBoxMainDeolResistor.ReadOnly = false;
            this.rangedTextBoxMainDeolResistor.TextAlign = HorizontalAlignment.Left;
            this.toolTipHelpText.SetToolTip(this.rangedTextBoxMainDeolResistor, resources.GetString("rangedTextBoxMainDeolResistor.ToolTip"));
            this.rangedTextBoxMainDeolResistor.UseSystemPasswordChar = false;
            // 
            // rangedTextBoxMainEolResistor
            // 
            resources.ApplyResources(this.rangedTextBoxMainEolResistor, "rangedTextBoxMainEolResistor");
            this.rangedTextBoxMainEolResistor.AutoSizeHeight = true;
            this.rangedTextBoxMainEolResistor.ContextMenuStrip = this.contextMenuStripControlBased;
            this.rangedTextBoxMainEolResistor.ForeColor = Color.FromArgb(51, 51, 51);
            this.rangedTextBoxMainEolResistor.MaxLength = 16;
            this.rangedTextBoxMainEolResistor.Name = "rangedTextBoxMainEolResistor";
            this.rangedTextBoxMainEolResistor.PasswordChar = '\0';
            this.rangedTextBoxMainEolResistor.RangeColor = Color.FromArgb(255, 200, 140);
            this.rangedTextBoxMainEolResistor.ReadOnly = false;
            this.rangedTextBoxMainEolResistor.TextAlign = HorizontalAlignment.Left;
            this.toolTipHelpText.SetToolTip(this.rangedTextBoxMainEolResistor, resources.GetString("rangedTextBoxMainEolResistor.ToolTip"));
            this.rangedTextBoxMainEolResistor.UseSystemPasswordChar = false;
            // 
            // labelMainDeolResistor
            // 
            resources.ApplyResources(this.labelMainDeolResistor, "labelMainDeolResistor");
            this.labelMainDeolResistor.Name = "labelMainDeolResistor";
            this.toolTipHelpText.SetToolTip(this.labelMainDeolResistor, resources.GetString("labelMainDeolResistor.ToolTip"));
            // 
            // labelMainEolResistor
            // 
            resources.ApplyResources(this.labelMainEolResistor, "labelMainEolResistor");
            this.labelMainEolResistor.Name = "labelMainEolResistor";
            this.toolTipHelpText.SetToolTip(this.labelMainEolResistor, resources.GetString("labelMainEolResistor.ToolTip"));
            // 
            // labelMainBoardZonesResistor
            // 
            resources.ApplyResources(this.labelMainBoardZonesResistor, "labelMainBoardZonesResistor");
            this.labelMainBoardZonesResistor.Name = "labelMainBoardZonesResistor";
            this.toolTipHelpText.SetToolTip(this.labelMainBoardZonesResistor, resources.GetString("labelMainBoardZonesResistor.ToolTip"));
            // 
            // comboBoxMainUnitZoneResistance
            // 
            resources.ApplyResources(this.comboBoxMainUnitZoneResistance, "comboBoxMainUnitZoneResistance");
            this.comboBoxMainUnitZoneResistance.BackColor = Color.FromArgb(250, 250, 250);
            this.comboBoxMainUnitZoneResistance.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxMainUnitZoneResistance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxMainUnitZoneResistance.ForeColor = Color.FromArgb(51, 51, 51);
            this.comboBoxMainUnitZoneResistance.FormattingEnabled = true;
            this.comboBoxMainUnitZoneResistance.Name = "comboBoxMainUnitZoneResistance";
            this.toolTipHelpText.SetToolTip(this.comboBoxMainUnitZoneResistance, resources.GetString("comboBoxMainUnitZoneResistance.ToolTip"));
            this.comboBoxMainUnitZoneResistance.SelectedIndexChanged += new System.EventHandler(this.comboBoxMainUnitZoneResistance_SelectedIndexChanged);
            // 
            // panel13
            // 
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.BackColor = Color.FromArgb(218, 228, 238);
            this.panel13.Controls.Add(this.labelMainUnitZoneResistance);
            this.panel13.Name = "panel13";
            this.toolTipHelpText.SetToolTip(this.panel13, resources.GetString("panel13.ToolTip"));
            // 
            // labelMainUnitZoneResistance
            // 
            resources.ApplyResources(this.labelMainUnitZoneResistance, "labelMainUnitZoneResistance");
            this.labelMainUnitZoneResistance.Name = "labelMainUnitZoneResistance";
            // 
            // panelZonesAndPartitions
            // 
            // 
            // panel22
            // 
            // 
            // rangedTextBoxMaximumZones
            // 
            // 
            // labelMaximumZones
            // 
            // 
            // rangedNumericUpDownlabelMaximumPartitions
            // 
            // 
            // labelMaximumPartitions
            // 
            // 
            // panel24
            // 
            // 
            // labelMaximumZonesAndPartitionsGroup
            // 
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.panelTimer);
            this.tabPage1.Name = "tabPage1";
            this.toolTipHelpText.SetToolTip(this.tabPage1, resources.GetString("tabPage1.ToolTip"));
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panelTimer
            // 
            resources.ApplyResources(this.panelTimer, "panelTimer");
            this.panelTimer.Controls.Add(this.panel2);
            this.panelTimer.Name = "panelTimer";
            this.toolTipHelpText.SetToolTip(this.panelTimer, resources.GetString("panelTimer.ToolTip"));
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = Color.FromArgb(250, 250, 250);
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Name = "panel2";
            this.toolTipHelpText.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip"));
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.labelServiceTime);
            this.panel1.Controls.Add(this.numericNumericUpDownServiceTime);
            this.panel1.Controls.Add(this.comboBoxBellDelayMinSec);
            this.panel1.Controls.Add(this.labelInActiveTimer);
            this.panel1.Controls.Add(this.rangedUpDownInActiveTimer);
            this.panel1.Controls.Add(this.labelPulseTimer);
            this.panel1.Controls.Add(this.rangedUpDownPulseTimer);
            this.panel1.Controls.Add(this.numericUpDownBellDelay);
            this.panel1.Controls.Add(this.panel47);
            this.panel1.Controls.Add(this.labelPaymentTimer);
            this.panel1.Controls.Add(this.numericUpDownPaymentTimer);
            this.panel1.Controls.Add(this.labelServiceTimer);
            this.panel1.Controls.Add(this.numericUpDownServiceTimer);
            this.panel1.Controls.Add(this.labelStatusTimer);
            this.panel1.Controls.Add(this.numericUpDownStatusTimer);
            this.panel1.Controls.Add(this.labelBuzzerAtStay);
            this.panel1.Controls.Add(this.numericUpDownBuzzerAtStay);
            this.panel1.Controls.Add(this.numericUpDownGuardDelay);
            this.panel1.Controls.Add(this.labelGuardDelay);
            this.panel1.Controls.Add(this.labelLastExitBeeps);
            this.panel1.Controls.Add(this.numericUpDownACOffDelay);
            this.panel1.Controls.Add(this.labelACOffDelay);
            this.panel1.Controls.Add(this.numericUpDownLastExitBeeps);
            this.panel1.Controls.Add(this.labelBellDelay);
            this.panel1.Controls.Add(this.labelRedialWait);
            this.panel1.Controls.Add(this.numericUpDownSwingerLimitShutDown);
            this.panel1.Controls.Add(this.numericUpDownEntryDelay2);
            this.panel1.Controls.Add(this.numericUpDownExitDelay2);
            this.panel1.Controls.Add(this.labelExitDelay2);
            this.panel1.Controls.Add(this.labelEntryDelay2);
            this.panel1.Controls.Add(this.numericUpDownEntryDelay1);
            this.panel1.Controls.Add(this.labelSwingerLimitShutDown);
            this.panel1.Controls.Add(this.labelSwitchAuxiliaryBrake);
            this.panel1.Controls.Add(this.labelBellTimeout);
            this.panel1.Controls.Add(this.numericUpDownRedialWait);
            this.panel1.Controls.Add(this.numericUpDownSwitchAuxiliaryBrake);
            this.panel1.Controls.Add(this.numericUpDownBellTimeout);
            this.panel1.Controls.Add(this.numericUpDownExitDelay1);
            this.panel1.Controls.Add(this.labelExitDelay1);
            this.panel1.Controls.Add(this.labelEntryDelay1);
            this.panel1.Name = "panel1";
            this.toolTipHelpText.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // labelServiceTime
            // 
            resources.ApplyResources(this.labelServiceTime, "labelServiceTime");
            this.labelServiceTime.Name = "labelServiceTime";
            this.toolTipHelpText.SetToolTip(this.labelServiceTime, resources.GetString("labelServiceTime.ToolTip"));
            // 
            // numericNumericUpDownServiceTime
            // 
            resources.ApplyResources(this.numericNumericUpDownServiceTime, "numericNumericUpDownServiceTime");
            this.numericNumericUpDownServiceTime.AutoSizeHeight = true;
            this.numericNumericUpDownServiceTime.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericNumericUpDownServiceTime.DecimalPlaces = 0;
            this.numericNumericUpDownServiceTime.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericNumericUpDownServiceTime.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericNumericUpDownServiceTime.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericNumericUpDownServiceTime.Name = "numericNumericUpDownServiceTime";
            this.numericNumericUpDownServiceTime.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericNumericUpDownServiceTime, resources.GetString("numericNumericUpDownServiceTime.ToolTip"));
            this.numericNumericUpDownServiceTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // comboBoxBellDelayMinSec
            // 
            resources.ApplyResources(this.comboBoxBellDelayMinSec, "comboBoxBellDelayMinSec");
            this.comboBoxBellDelayMinSec.BackColor = Color.FromArgb(250, 250, 250);
            this.comboBoxBellDelayMinSec.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxBellDelayMinSec.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxBellDelayMinSec.ForeColor = Color.FromArgb(51, 51, 51);
            this.comboBoxBellDelayMinSec.FormattingEnabled = true;
            this.comboBoxBellDelayMinSec.Name = "comboBoxBellDelayMinSec";
            this.toolTipHelpText.SetToolTip(this.comboBoxBellDelayMinSec, resources.GetString("comboBoxBellDelayMinSec.ToolTip"));
            // 
            // labelInActiveTimer
            // 
            resources.ApplyResources(this.labelInActiveTimer, "labelInActiveTimer");
            this.labelInActiveTimer.Name = "labelInActiveTimer";
            this.toolTipHelpText.SetToolTip(this.labelInActiveTimer, resources.GetString("labelInActiveTimer.ToolTip"));
            // 
            // rangedUpDownInActiveTimer
            // 
            resources.ApplyResources(this.rangedUpDownInActiveTimer, "rangedUpDownInActiveTimer");
            this.rangedUpDownInActiveTimer.AutoSizeHeight = true;
            this.rangedUpDownInActiveTimer.ContextMenuStrip = this.contextMenuStripControlBased;
            this.rangedUpDownInActiveTimer.DecimalPlaces = 0;
            this.rangedUpDownInActiveTimer.ForeColor = Color.FromArgb(51, 51, 51);
            this.rangedUpDownInActiveTimer.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.rangedUpDownInActiveTimer.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.rangedUpDownInActiveTimer.Name = "rangedUpDownInActiveTimer";
            this.rangedUpDownInActiveTimer.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.rangedUpDownInActiveTimer, resources.GetString("rangedUpDownInActiveTimer.ToolTip"));
            this.rangedUpDownInActiveTimer.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelPulseTimer
            // 
            resources.ApplyResources(this.labelPulseTimer, "labelPulseTimer");
            this.labelPulseTimer.Name = "labelPulseTimer";
            this.toolTipHelpText.SetToolTip(this.labelPulseTimer, resources.GetString("labelPulseTimer.ToolTip"));
            // 
            // rangedUpDownPulseTimer
            // 
            resources.ApplyResources(this.rangedUpDownPulseTimer, "rangedUpDownPulseTimer");
            this.rangedUpDownPulseTimer.AutoSizeHeight = true;
            this.rangedUpDownPulseTimer.ContextMenuStrip = this.contextMenuStripControlBased;
            this.rangedUpDownPulseTimer.DecimalPlaces = 0;
            this.rangedUpDownPulseTimer.ForeColor = Color.FromArgb(51, 51, 51);
            this.rangedUpDownPulseTimer.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.rangedUpDownPulseTimer.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.rangedUpDownPulseTimer.Name = "rangedUpDownPulseTimer";
            this.rangedUpDownPulseTimer.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.rangedUpDownPulseTimer, resources.GetString("rangedUpDownPulseTimer.ToolTip"));
            this.rangedUpDownPulseTimer.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericUpDownBellDelay
            // 
            resources.ApplyResources(this.numericUpDownBellDelay, "numericUpDownBellDelay");
            this.numericUpDownBellDelay.AutoSizeHeight = true;
            this.numericUpDownBellDelay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownBellDelay.DecimalPlaces = 0;
            this.numericUpDownBellDelay.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownBellDelay.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericUpDownBellDelay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownBellDelay.Name = "numericUpDownBellDelay";
            this.numericUpDownBellDelay.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownBellDelay, resources.GetString("numericUpDownBellDelay.ToolTip"));
            this.numericUpDownBellDelay.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // panel47
            // 
            resources.ApplyResources(this.panel47, "panel47");
            this.panel47.BackColor = Color.FromArgb(250, 250, 250);
            this.panel47.BorderStyle = BorderStyle.FixedSingle;
            this.panel47.Controls.Add(this.panel51);
            this.panel47.Controls.Add(this.panel52);
            this.panel47.Name = "panel47";
            this.toolTipHelpText.SetToolTip(this.panel47, resources.GetString("panel47.ToolTip"));
            // 
            // panel51
            // 
            resources.ApplyResources(this.panel51, "panel51");
            this.panel51.Controls.Add(this.comboBoxJammingTime);
            this.panel51.Controls.Add(this.numericUpDownRXSupervision);
            this.panel51.Controls.Add(this.labelTXSupervision);
            this.panel51.Controls.Add(this.numericUpDownTXSupervision);
            this.panel51.Controls.Add(this.labelRXSupervision);
            this.panel51.Controls.Add(this.labelJammingTime);
            this.panel51.Name = "panel51";
            this.toolTipHelpText.SetToolTip(this.panel51, resources.GetString("panel51.ToolTip"));
            // 
            // comboBoxJammingTime
            // 
            resources.ApplyResources(this.comboBoxJammingTime, "comboBoxJammingTime");
            this.comboBoxJammingTime.BackColor = Color.FromArgb(250, 250, 250);
            this.comboBoxJammingTime.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxJammingTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxJammingTime.ForeColor = Color.FromArgb(51, 51, 51);
            this.comboBoxJammingTime.FormattingEnabled = true;
            this.comboBoxJammingTime.Name = "comboBoxJammingTime";
            this.toolTipHelpText.SetToolTip(this.comboBoxJammingTime, resources.GetString("comboBoxJammingTime.ToolTip"));
            // 
            // numericUpDownRXSupervision
            // 
            resources.ApplyResources(this.numericUpDownRXSupervision, "numericUpDownRXSupervision");
            this.numericUpDownRXSupervision.AutoSizeHeight = true;
            this.numericUpDownRXSupervision.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownRXSupervision.DecimalPlaces = 0;
            this.numericUpDownRXSupervision.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownRXSupervision.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDownRXSupervision.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownRXSupervision.Name = "numericUpDownRXSupervision";
            this.numericUpDownRXSupervision.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownRXSupervision, resources.GetString("numericUpDownRXSupervision.ToolTip"));
            this.numericUpDownRXSupervision.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelTXSupervision
            // 
            resources.ApplyResources(this.labelTXSupervision, "labelTXSupervision");
            this.labelTXSupervision.Name = "labelTXSupervision";
            this.toolTipHelpText.SetToolTip(this.labelTXSupervision, resources.GetString("labelTXSupervision.ToolTip"));
            // 
            // numericUpDownTXSupervision
            // 
            resources.ApplyResources(this.numericUpDownTXSupervision, "numericUpDownTXSupervision");
            this.numericUpDownTXSupervision.AutoSizeHeight = true;
            this.numericUpDownTXSupervision.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownTXSupervision.DecimalPlaces = 0;
            this.numericUpDownTXSupervision.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownTXSupervision.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownTXSupervision.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownTXSupervision.Name = "numericUpDownTXSupervision";
            this.numericUpDownTXSupervision.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownTXSupervision, resources.GetString("numericUpDownTXSupervision.ToolTip"));
            this.numericUpDownTXSupervision.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labelRXSupervision
            // 
            resources.ApplyResources(this.labelRXSupervision, "labelRXSupervision");
            this.labelRXSupervision.Name = "labelRXSupervision";
            this.toolTipHelpText.SetToolTip(this.labelRXSupervision, resources.GetString("labelRXSupervision.ToolTip"));
            // 
            // labelJammingTime
            // 
            resources.ApplyResources(this.labelJammingTime, "labelJammingTime");
            this.labelJammingTime.Name = "labelJammingTime";
            this.toolTipHelpText.SetToolTip(this.labelJammingTime, resources.GetString("labelJammingTime.ToolTip"));
            // 
            // panel52
            // 
            resources.ApplyResources(this.panel52, "panel52");
            this.panel52.BackColor = Color.FromArgb(218, 228, 238);
            this.panel52.Controls.Add(this.labelWireless);
            this.panel52.Name = "panel52";
            this.toolTipHelpText.SetToolTip(this.panel52, resources.GetString("panel52.ToolTip"));
            // 
            // labelWireless
            // 
            resources.ApplyResources(this.labelWireless, "labelWireless");
            this.labelWireless.BackColor = Color.FromArgb(218, 228, 238);
            this.labelWireless.Name = "labelWireless";
            this.toolTipHelpText.SetToolTip(this.labelWireless, resources.GetString("labelWireless.ToolTip"));
            // 
            // labelPaymentTimer
            // 
            resources.ApplyResources(this.labelPaymentTimer, "labelPaymentTimer");
            this.labelPaymentTimer.Name = "labelPaymentTimer";
            this.toolTipHelpText.SetToolTip(this.labelPaymentTimer, resources.GetString("labelPaymentTimer.ToolTip"));
            // 
            // numericUpDownPaymentTimer
            // 
            resources.ApplyResources(this.numericUpDownPaymentTimer, "numericUpDownPaymentTimer");
            this.numericUpDownPaymentTimer.AutoSizeHeight = true;
            this.numericUpDownPaymentTimer.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownPaymentTimer.DecimalPlaces = 0;
            this.numericUpDownPaymentTimer.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownPaymentTimer.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownPaymentTimer.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownPaymentTimer.Name = "numericUpDownPaymentTimer";
            this.numericUpDownPaymentTimer.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownPaymentTimer, resources.GetString("numericUpDownPaymentTimer.ToolTip"));
            this.numericUpDownPaymentTimer.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelServiceTimer
            // 
            resources.ApplyResources(this.labelServiceTimer, "labelServiceTimer");
            this.labelServiceTimer.Name = "labelServiceTimer";
            this.toolTipHelpText.SetToolTip(this.labelServiceTimer, resources.GetString("labelServiceTimer.ToolTip"));
            // 
            // numericUpDownServiceTimer
            // 
            resources.ApplyResources(this.numericUpDownServiceTimer, "numericUpDownServiceTimer");
            this.numericUpDownServiceTimer.AutoSizeHeight = true;
            this.numericUpDownServiceTimer.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownServiceTimer.DecimalPlaces = 0;
            this.numericUpDownServiceTimer.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownServiceTimer.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownServiceTimer.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownServiceTimer.Name = "numericUpDownServiceTimer";
            this.numericUpDownServiceTimer.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownServiceTimer, resources.GetString("numericUpDownServiceTimer.ToolTip"));
            this.numericUpDownServiceTimer.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelStatusTimer
            // 
            resources.ApplyResources(this.labelStatusTimer, "labelStatusTimer");
            this.labelStatusTimer.Name = "labelStatusTimer";
            this.toolTipHelpText.SetToolTip(this.labelStatusTimer, resources.GetString("labelStatusTimer.ToolTip"));
            // 
            // numericUpDownStatusTimer
            // 
            resources.ApplyResources(this.numericUpDownStatusTimer, "numericUpDownStatusTimer");
            this.numericUpDownStatusTimer.AutoSizeHeight = true;
            this.numericUpDownStatusTimer.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownStatusTimer.DecimalPlaces = 0;
            this.numericUpDownStatusTimer.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownStatusTimer.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownStatusTimer.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownStatusTimer.Name = "numericUpDownStatusTimer";
            this.numericUpDownStatusTimer.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownStatusTimer, resources.GetString("numericUpDownStatusTimer.ToolTip"));
            this.numericUpDownStatusTimer.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelBuzzerAtStay
            // 
            resources.ApplyResources(this.labelBuzzerAtStay, "labelBuzzerAtStay");
            this.labelBuzzerAtStay.Name = "labelBuzzerAtStay";
            this.toolTipHelpText.SetToolTip(this.labelBuzzerAtStay, resources.GetString("labelBuzzerAtStay.ToolTip"));
            // 
            // numericUpDownBuzzerAtStay
            // 
            resources.ApplyResources(this.numericUpDownBuzzerAtStay, "numericUpDownBuzzerAtStay");
            this.numericUpDownBuzzerAtStay.AutoSizeHeight = true;
            this.numericUpDownBuzzerAtStay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownBuzzerAtStay.DecimalPlaces = 0;
            this.numericUpDownBuzzerAtStay.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownBuzzerAtStay.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownBuzzerAtStay.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownBuzzerAtStay.Name = "numericUpDownBuzzerAtStay";
            this.numericUpDownBuzzerAtStay.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownBuzzerAtStay, resources.GetString("numericUpDownBuzzerAtStay.ToolTip"));
            this.numericUpDownBuzzerAtStay.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericUpDownGuardDelay
            // 
            resources.ApplyResources(this.numericUpDownGuardDelay, "numericUpDownGuardDelay");
            this.numericUpDownGuardDelay.AutoSizeHeight = true;
            this.numericUpDownGuardDelay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownGuardDelay.DecimalPlaces = 0;
            this.numericUpDownGuardDelay.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownGuardDelay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownGuardDelay.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownGuardDelay.Name = "numericUpDownGuardDelay";
            this.numericUpDownGuardDelay.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownGuardDelay, resources.GetString("numericUpDownGuardDelay.ToolTip"));
            this.numericUpDownGuardDelay.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // labelGuardDelay
            // 
            resources.ApplyResources(this.labelGuardDelay, "labelGuardDelay");
            this.labelGuardDelay.Name = "labelGuardDelay";
            this.toolTipHelpText.SetToolTip(this.labelGuardDelay, resources.GetString("labelGuardDelay.ToolTip"));
            // 
            // labelLastExitBeeps
            // 
            resources.ApplyResources(this.labelLastExitBeeps, "labelLastExitBeeps");
            this.labelLastExitBeeps.Name = "labelLastExitBeeps";
            this.toolTipHelpText.SetToolTip(this.labelLastExitBeeps, resources.GetString("labelLastExitBeeps.ToolTip"));
            // 
            // numericUpDownACOffDelay
            // 
            resources.ApplyResources(this.numericUpDownACOffDelay, "numericUpDownACOffDelay");
            this.numericUpDownACOffDelay.AutoSizeHeight = true;
            this.numericUpDownACOffDelay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownACOffDelay.DecimalPlaces = 0;
            this.numericUpDownACOffDelay.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownACOffDelay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownACOffDelay.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownACOffDelay.Name = "numericUpDownACOffDelay";
            this.numericUpDownACOffDelay.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownACOffDelay, resources.GetString("numericUpDownACOffDelay.ToolTip"));
            this.numericUpDownACOffDelay.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // labelACOffDelay
            // 
            resources.ApplyResources(this.labelACOffDelay, "labelACOffDelay");
            this.labelACOffDelay.Name = "labelACOffDelay";
            this.toolTipHelpText.SetToolTip(this.labelACOffDelay, resources.GetString("labelACOffDelay.ToolTip"));
            // 
            // numericUpDownLastExitBeeps
            // 
            resources.ApplyResources(this.numericUpDownLastExitBeeps, "numericUpDownLastExitBeeps");
            this.numericUpDownLastExitBeeps.AutoSizeHeight = true;
            this.numericUpDownLastExitBeeps.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownLastExitBeeps.DecimalPlaces = 0;
            this.numericUpDownLastExitBeeps.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownLastExitBeeps.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownLastExitBeeps.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownLastExitBeeps.Name = "numericUpDownLastExitBeeps";
            this.numericUpDownLastExitBeeps.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownLastExitBeeps, resources.GetString("numericUpDownLastExitBeeps.ToolTip"));
            this.numericUpDownLastExitBeeps.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelBellDelay
            // 
            resources.ApplyResources(this.labelBellDelay, "labelBellDelay");
            this.labelBellDelay.Name = "labelBellDelay";
            this.toolTipHelpText.SetToolTip(this.labelBellDelay, resources.GetString("labelBellDelay.ToolTip"));
            // 
            // labelRedialWait
            // 
            resources.ApplyResources(this.labelRedialWait, "labelRedialWait");
            this.labelRedialWait.Name = "labelRedialWait";
            this.toolTipHelpText.SetToolTip(this.labelRedialWait, resources.GetString("labelRedialWait.ToolTip"));
            // 
            // numericUpDownSwingerLimitShutDown
            // 
            resources.ApplyResources(this.numericUpDownSwingerLimitShutDown, "numericUpDownSwingerLimitShutDown");
            this.numericUpDownSwingerLimitShutDown.AutoSizeHeight = true;
            this.numericUpDownSwingerLimitShutDown.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownSwingerLimitShutDown.DecimalPlaces = 0;
            this.numericUpDownSwingerLimitShutDown.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownSwingerLimitShutDown.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownSwingerLimitShutDown.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownSwingerLimitShutDown.Name = "numericUpDownSwingerLimitShutDown";
            this.numericUpDownSwingerLimitShutDown.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownSwingerLimitShutDown, resources.GetString("numericUpDownSwingerLimitShutDown.ToolTip"));
            this.numericUpDownSwingerLimitShutDown.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericUpDownEntryDelay2
            // 
            resources.ApplyResources(this.numericUpDownEntryDelay2, "numericUpDownEntryDelay2");
            this.numericUpDownEntryDelay2.AutoSizeHeight = true;
            this.numericUpDownEntryDelay2.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownEntryDelay2.DecimalPlaces = 0;
            this.numericUpDownEntryDelay2.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownEntryDelay2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownEntryDelay2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownEntryDelay2.Name = "numericUpDownEntryDelay2";
            this.numericUpDownEntryDelay2.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownEntryDelay2, resources.GetString("numericUpDownEntryDelay2.ToolTip"));
            this.numericUpDownEntryDelay2.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            // 
            // numericUpDownExitDelay2
            // 
            resources.ApplyResources(this.numericUpDownExitDelay2, "numericUpDownExitDelay2");
            this.numericUpDownExitDelay2.AutoSizeHeight = true;
            this.numericUpDownExitDelay2.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownExitDelay2.DecimalPlaces = 0;
            this.numericUpDownExitDelay2.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownExitDelay2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownExitDelay2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownExitDelay2.Name = "numericUpDownExitDelay2";
            this.numericUpDownExitDelay2.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownExitDelay2, resources.GetString("numericUpDownExitDelay2.ToolTip"));
            this.numericUpDownExitDelay2.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // labelExitDelay2
            // 
            resources.ApplyResources(this.labelExitDelay2, "labelExitDelay2");
            this.labelExitDelay2.Name = "labelExitDelay2";
            this.toolTipHelpText.SetToolTip(this.labelExitDelay2, resources.GetString("labelExitDelay2.ToolTip"));
            // 
            // labelEntryDelay2
            // 
            resources.ApplyResources(this.labelEntryDelay2, "labelEntryDelay2");
            this.labelEntryDelay2.Name = "labelEntryDelay2";
            this.toolTipHelpText.SetToolTip(this.labelEntryDelay2, resources.GetString("labelEntryDelay2.ToolTip"));
            // 
            // numericUpDownEntryDelay1
            // 
            resources.ApplyResources(this.numericUpDownEntryDelay1, "numericUpDownEntryDelay1");
            this.numericUpDownEntryDelay1.AutoSizeHeight = true;
            this.numericUpDownEntryDelay1.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.numericUpDownEntryDelay1.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownEntryDelay1.DecimalPlaces = 0;
            this.numericUpDownEntryDelay1.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownEntryDelay1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownEntryDelay1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownEntryDelay1.Name = "numericUpDownEntryDelay1";
            this.numericUpDownEntryDelay1.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownEntryDelay1, resources.GetString("numericUpDownEntryDelay1.ToolTip"));
            this.numericUpDownEntryDelay1.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // labelSwingerLimitShutDown
            // 
            resources.ApplyResources(this.labelSwingerLimitShutDown, "labelSwingerLimitShutDown");
            this.labelSwingerLimitShutDown.Name = "labelSwingerLimitShutDown";
            this.toolTipHelpText.SetToolTip(this.labelSwingerLimitShutDown, resources.GetString("labelSwingerLimitShutDown.ToolTip"));
            // 
            // labelSwitchAuxiliaryBrake
            // 
            resources.ApplyResources(this.labelSwitchAuxiliaryBrake, "labelSwitchAuxiliaryBrake");
            this.labelSwitchAuxiliaryBrake.Name = "labelSwitchAuxiliaryBrake";
            this.toolTipHelpText.SetToolTip(this.labelSwitchAuxiliaryBrake, resources.GetString("labelSwitchAuxiliaryBrake.ToolTip"));
            // 
            // labelBellTimeout
            // 
            resources.ApplyResources(this.labelBellTimeout, "labelBellTimeout");
            this.labelBellTimeout.Name = "labelBellTimeout";
            this.toolTipHelpText.SetToolTip(this.labelBellTimeout, resources.GetString("labelBellTimeout.ToolTip"));
            // 
            // numericUpDownRedialWait
            // 
            resources.ApplyResources(this.numericUpDownRedialWait, "numericUpDownRedialWait");
            this.numericUpDownRedialWait.AutoSizeHeight = true;
            this.numericUpDownRedialWait.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownRedialWait.DecimalPlaces = 0;
            this.numericUpDownRedialWait.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownRedialWait.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownRedialWait.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownRedialWait.Name = "numericUpDownRedialWait";
            this.numericUpDownRedialWait.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownRedialWait, resources.GetString("numericUpDownRedialWait.ToolTip"));
            this.numericUpDownRedialWait.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericUpDownSwitchAuxiliaryBrake
            // 
            resources.ApplyResources(this.numericUpDownSwitchAuxiliaryBrake, "numericUpDownSwitchAuxiliaryBrake");
            this.numericUpDownSwitchAuxiliaryBrake.AutoSizeHeight = true;
            this.numericUpDownSwitchAuxiliaryBrake.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownSwitchAuxiliaryBrake.DecimalPlaces = 0;
            this.numericUpDownSwitchAuxiliaryBrake.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownSwitchAuxiliaryBrake.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownSwitchAuxiliaryBrake.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownSwitchAuxiliaryBrake.Name = "numericUpDownSwitchAuxiliaryBrake";
            this.numericUpDownSwitchAuxiliaryBrake.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownSwitchAuxiliaryBrake, resources.GetString("numericUpDownSwitchAuxiliaryBrake.ToolTip"));
            this.numericUpDownSwitchAuxiliaryBrake.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericUpDownBellTimeout
            // 
            resources.ApplyResources(this.numericUpDownBellTimeout, "numericUpDownBellTimeout");
            this.numericUpDownBellTimeout.AutoSizeHeight = true;
            this.numericUpDownBellTimeout.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownBellTimeout.DecimalPlaces = 0;
            this.numericUpDownBellTimeout.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownBellTimeout.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericUpDownBellTimeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownBellTimeout.Name = "numericUpDownBellTimeout";
            this.numericUpDownBellTimeout.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownBellTimeout, resources.GetString("numericUpDownBellTimeout.ToolTip"));
            this.numericUpDownBellTimeout.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // numericUpDownExitDelay1
            // 
            resources.ApplyResources(this.numericUpDownExitDelay1, "numericUpDownExitDelay1");
            this.numericUpDownExitDelay1.AutoSizeHeight = true;
            this.numericUpDownExitDelay1.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownExitDelay1.DecimalPlaces = 0;
            this.numericUpDownExitDelay1.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownExitDelay1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownExitDelay1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownExitDelay1.Name = "numericUpDownExitDelay1";
            this.numericUpDownExitDelay1.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownExitDelay1, resources.GetString("numericUpDownExitDelay1.ToolTip"));
            this.numericUpDownExitDelay1.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            // 
            // labelExitDelay1
            // 
            resources.ApplyResources(this.labelExitDelay1, "labelExitDelay1");
            this.labelExitDelay1.Name = "labelExitDelay1";
            this.toolTipHelpText.SetToolTip(this.labelExitDelay1, resources.GetString("labelExitDelay1.ToolTip"));
            // 
            // labelEntryDelay1
            // 
            resources.ApplyResources(this.labelEntryDelay1, "labelEntryDelay1");
            this.labelEntryDelay1.Name = "labelEntryDelay1";
            this.toolTipHelpText.SetToolTip(this.labelEntryDelay1, resources.GetString("labelEntryDelay1.ToolTip"));
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.BackColor = Color.FromArgb(218, 228, 238);
            this.panel7.Controls.Add(this.labelTimers);
            this.panel7.Name = "panel7";
            this.toolTipHelpText.SetToolTip(this.panel7, resources.GetString("panel7.ToolTip"));
            // 
            // labelTimers
            // 
            resources.ApplyResources(this.labelTimers, "labelTimers");
            this.labelTimers.BackColor = Color.FromArgb(218, 228, 238);
            this.labelTimers.Name = "labelTimers";
            this.labelTimers.Tag = "@AGL:G1";
            this.toolTipHelpText.SetToolTip(this.labelTimers, resources.GetString("labelTimers.ToolTip"));
            // 
            // tabPage4
            // 
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Controls.Add(this.panel29);
            this.tabPage4.Name = "tabPage4";
            this.toolTipHelpText.SetToolTip(this.tabPage4, resources.GetString("tabPage4.ToolTip"));
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panel29
            // 
            resources.ApplyResources(this.panel29, "panel29");
            this.panel29.Controls.Add(this.panel17);
            this.panel29.Name = "panel29";
            this.toolTipHelpText.SetToolTip(this.panel29, resources.GetString("panel29.ToolTip"));
            // 
            // panel17
            // 
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.BackColor = Color.FromArgb(250, 250, 250);
            this.panel17.BorderStyle = BorderStyle.FixedSingle;
            this.panel17.Controls.Add(this.panel18);
            this.panel17.Controls.Add(this.panel19);
            this.panel17.Name = "panel17";
            this.toolTipHelpText.SetToolTip(this.panel17, resources.GetString("panel17.ToolTip"));
            // 
            // panel18
            // 
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Controls.Add(this.buttonAdditional);
            this.panel18.Controls.Add(this.panel33);
            this.panel18.Name = "panel18";
            this.toolTipHelpText.SetToolTip(this.panel18, resources.GetString("panel18.ToolTip"));
            // 
            // buttonAdditional
            // 
            resources.ApplyResources(this.buttonAdditional, "buttonAdditional");
            this.buttonAdditional.ForeColor = Color.Black;
            this.buttonAdditional.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonAdditional.ImageLeft")));
            this.buttonAdditional.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonAdditional.ImageMiddle")));
            this.buttonAdditional.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonAdditional.ImageRight")));
            this.buttonAdditional.Name = "buttonAdditional";
            this.toolTipHelpText.SetToolTip(this.buttonAdditional, resources.GetString("buttonAdditional.ToolTip"));
            this.buttonAdditional.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonAdditional_MouseDown);
            // 
            // panel33
            // 
            resources.ApplyResources(this.panel33, "panel33");
            this.panel33.ContextMenuStrip = this.contextMenuStripControlBased;
            this.panel33.Controls.Add(this.checkBoxDefaultJumperEnable);
            this.panel33.Controls.Add(this.checkBoxArmPreWarnning);
            this.panel33.Controls.Add(this.checkBoxForceDeviceArming);
            this.panel33.Controls.Add(this.checkBoxExitBeepAtStay);
            this.panel33.Controls.Add(this.checkBoxAudibleJamming);
            this.panel33.Controls.Add(this.checkBoxBuzzerBell);
            this.panel33.Controls.Add(this.checkBoxAudiblePanic);
            this.panel33.Controls.Add(this.checkBox3MinutesBypass);
            this.panel33.Controls.Add(this.checkBoxBellStrobeSquawk);
            this.panel33.Controls.Add(this.checkBoxFalseCodeTrouble);
            this.panel33.Controls.Add(this.checkBoxQuickBypass);
            this.panel33.Controls.Add(this.checkBoxAllowBypass);
            this.panel33.Controls.Add(this.checkBoxQuickUo);
            this.panel33.Controls.Add(this.checkBoxQuickArm);
            this.panel33.Name = "panel33";
            this.toolTipHelpText.SetToolTip(this.panel33, resources.GetString("panel33.ToolTip"));
            // 
            // checkBoxDefaultJumperEnable
            // 
            resources.ApplyResources(this.checkBoxDefaultJumperEnable, "checkBoxDefaultJumperEnable");
            this.checkBoxDefaultJumperEnable.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxDefaultJumperEnable.Name = "checkBoxDefaultJumperEnable";
            this.toolTipHelpText.SetToolTip(this.checkBoxDefaultJumperEnable, resources.GetString("checkBoxDefaultJumperEnable.ToolTip"));
            this.checkBoxDefaultJumperEnable.UseVisualStyleBackColor = true;
            // 
            // checkBoxArmPreWarnning
            // 
            resources.ApplyResources(this.checkBoxArmPreWarnning, "checkBoxArmPreWarnning");
            this.checkBoxArmPreWarnning.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxArmPreWarnning.Name = "checkBoxArmPreWarnning";
            this.toolTipHelpText.SetToolTip(this.checkBoxArmPreWarnning, resources.GetString("checkBoxArmPreWarnning.ToolTip"));
            this.checkBoxArmPreWarnning.UseVisualStyleBackColor = true;
            // 
            // checkBoxForceDeviceArming
            // 
            resources.ApplyResources(this.checkBoxForceDeviceArming, "checkBoxForceDeviceArming");
            this.checkBoxForceDeviceArming.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxForceDeviceArming.Name = "checkBoxForceDeviceArming";
            this.toolTipHelpText.SetToolTip(this.checkBoxForceDeviceArming, resources.GetString("checkBoxForceDeviceArming.ToolTip"));
            this.checkBoxForceDeviceArming.UseVisualStyleBackColor = true;
            // 
            // checkBoxExitBeepAtStay
            // 
            resources.ApplyResources(this.checkBoxExitBeepAtStay, "checkBoxExitBeepAtStay");
            this.checkBoxExitBeepAtStay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxExitBeepAtStay.Name = "checkBoxExitBeepAtStay";
            this.toolTipHelpText.SetToolTip(this.checkBoxExitBeepAtStay, resources.GetString("checkBoxExitBeepAtStay.ToolTip"));
            this.checkBoxExitBeepAtStay.UseVisualStyleBackColor = true;
            // 
            // checkBoxAudibleJamming
            // 
            resources.ApplyResources(this.checkBoxAudibleJamming, "checkBoxAudibleJamming");
            this.checkBoxAudibleJamming.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAudibleJamming.Name = "checkBoxAudibleJamming";
            this.toolTipHelpText.SetToolTip(this.checkBoxAudibleJamming, resources.GetString("checkBoxAudibleJamming.ToolTip"));
            this.checkBoxAudibleJamming.UseVisualStyleBackColor = true;
            // 
            // checkBoxBuzzerBell
            // 
            resources.ApplyResources(this.checkBoxBuzzerBell, "checkBoxBuzzerBell");
            this.checkBoxBuzzerBell.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxBuzzerBell.Name = "checkBoxBuzzerBell";
            this.toolTipHelpText.SetToolTip(this.checkBoxBuzzerBell, resources.GetString("checkBoxBuzzerBell.ToolTip"));
            this.checkBoxBuzzerBell.UseVisualStyleBackColor = true;
            // 
            // checkBoxAudiblePanic
            // 
            resources.ApplyResources(this.checkBoxAudiblePanic, "checkBoxAudiblePanic");
            this.checkBoxAudiblePanic.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAudiblePanic.Name = "checkBoxAudiblePanic";
            this.toolTipHelpText.SetToolTip(this.checkBoxAudiblePanic, resources.GetString("checkBoxAudiblePanic.ToolTip"));
            this.checkBoxAudiblePanic.UseVisualStyleBackColor = true;
            // 
            // checkBox3MinutesBypass
            // 
            resources.ApplyResources(this.checkBox3MinutesBypass, "checkBox3MinutesBypass");
            this.checkBox3MinutesBypass.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBox3MinutesBypass.Name = "checkBox3MinutesBypass";
            this.toolTipHelpText.SetToolTip(this.checkBox3MinutesBypass, resources.GetString("checkBox3MinutesBypass.ToolTip"));
            this.checkBox3MinutesBypass.UseVisualStyleBackColor = true;
            // 
            // checkBoxBellStrobeSquawk
            // 
            resources.ApplyResources(this.checkBoxBellStrobeSquawk, "checkBoxBellStrobeSquawk");
            this.checkBoxBellStrobeSquawk.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxBellStrobeSquawk.Name = "checkBoxBellStrobeSquawk";
            this.toolTipHelpText.SetToolTip(this.checkBoxBellStrobeSquawk, resources.GetString("checkBoxBellStrobeSquawk.ToolTip"));
            this.checkBoxBellStrobeSquawk.UseVisualStyleBackColor = true;
            // 
            // checkBoxFalseCodeTrouble
            // 
            resources.ApplyResources(this.checkBoxFalseCodeTrouble, "checkBoxFalseCodeTrouble");
            this.checkBoxFalseCodeTrouble.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxFalseCodeTrouble.Name = "checkBoxFalseCodeTrouble";
            this.toolTipHelpText.SetToolTip(this.checkBoxFalseCodeTrouble, resources.GetString("checkBoxFalseCodeTrouble.ToolTip"));
            this.checkBoxFalseCodeTrouble.UseVisualStyleBackColor = true;
            // 
            // checkBoxQuickBypass
            // 
            resources.ApplyResources(this.checkBoxQuickBypass, "checkBoxQuickBypass");
            this.checkBoxQuickBypass.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxQuickBypass.Name = "checkBoxQuickBypass";
            this.toolTipHelpText.SetToolTip(this.checkBoxQuickBypass, resources.GetString("checkBoxQuickBypass.ToolTip"));
            this.checkBoxQuickBypass.UseVisualStyleBackColor = true;
            // 
            // checkBoxAllowBypass
            // 
            resources.ApplyResources(this.checkBoxAllowBypass, "checkBoxAllowBypass");
            this.checkBoxAllowBypass.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAllowBypass.Name = "checkBoxAllowBypass";
            this.toolTipHelpText.SetToolTip(this.checkBoxAllowBypass, resources.GetString("checkBoxAllowBypass.ToolTip"));
            this.checkBoxAllowBypass.UseVisualStyleBackColor = true;
            // 
            // checkBoxQuickUo
            // 
            resources.ApplyResources(this.checkBoxQuickUo, "checkBoxQuickUo");
            this.checkBoxQuickUo.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxQuickUo.Name = "checkBoxQuickUo";
            this.toolTipHelpText.SetToolTip(this.checkBoxQuickUo, resources.GetString("checkBoxQuickUo.ToolTip"));
            this.checkBoxQuickUo.UseVisualStyleBackColor = true;
            // 
            // checkBoxQuickArm
            // 
            resources.ApplyResources(this.checkBoxQuickArm, "checkBoxQuickArm");
            this.checkBoxQuickArm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxQuickArm.Name = "checkBoxQuickArm";
            this.toolTipHelpText.SetToolTip(this.checkBoxQuickArm, resources.GetString("checkBoxQuickArm.ToolTip"));
            this.checkBoxQuickArm.UseVisualStyleBackColor = true;
            // 
            // panel19
            // 
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.BackColor = Color.FromArgb(218, 228, 238);
            this.panel19.Controls.Add(this.labelBasicControls);
            this.panel19.Name = "panel19";
            this.toolTipHelpText.SetToolTip(this.panel19, resources.GetString("panel19.ToolTip"));
            // 
            // labelBasicControls
            // 
            resources.ApplyResources(this.labelBasicControls, "labelBasicControls");
            this.labelBasicControls.BackColor = Color.FromArgb(218, 228, 238);
            this.labelBasicControls.Name = "labelBasicControls";
            this.labelBasicControls.Tag = "@AGL:G2";
            this.toolTipHelpText.SetToolTip(this.labelBasicControls, resources.GetString("labelBasicControls.ToolTip"));
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.panelCommunicationControls);
            this.tabPage2.Name = "tabPage2";
            this.toolTipHelpText.SetToolTip(this.tabPage2, resources.GetString("tabPage2.ToolTip"));
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panelCommunicationControls
            // 
            resources.ApplyResources(this.panelCommunicationControls, "panelCommunicationControls");
            this.panelCommunicationControls.BackColor = Color.FromArgb(250, 250, 250);
            this.panelCommunicationControls.BorderStyle = BorderStyle.FixedSingle;
            this.panelCommunicationControls.Controls.Add(this.panel37);
            this.panelCommunicationControls.Controls.Add(this.panel38);
            this.panelCommunicationControls.Name = "panelCommunicationControls";
            this.toolTipHelpText.SetToolTip(this.panelCommunicationControls, resources.GetString("panelCommunicationControls.ToolTip"));
            // 
            // panel37
            // 
            resources.ApplyResources(this.panel37, "panel37");
            this.panel37.Controls.Add(this.checkBoxCloudEnable);
            this.panel37.Controls.Add(this.checkBoxFollowMeEnable);
            this.panel37.Controls.Add(this.checkBoxMSEnable);
            this.panel37.Controls.Add(this.checkBoxUDEnable);
            this.panel37.Controls.Add(this.checkBoxExternalCom);
            this.panel37.Name = "panel37";
            resources.ApplyResources(this.checkBoxExternalCom, "checkBoxExternalCom");
            this.checkBoxExternalCom.Name = "checkBoxExternalCom";
            this.checkBoxExternalCom.Text = "External communicator";
            this.checkBoxExternalCom.UseVisualStyleBackColor = true;
            this.toolTipHelpText.SetToolTip(this.panel37, resources.GetString("panel37.ToolTip"));
            // 
            // checkBoxCloudEnable
            // 
            resources.ApplyResources(this.checkBoxCloudEnable, "checkBoxCloudEnable");
            this.checkBoxCloudEnable.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxCloudEnable.Name = "checkBoxCloudEnable";
            this.toolTipHelpText.SetToolTip(this.checkBoxCloudEnable, resources.GetString("checkBoxCloudEnable.ToolTip"));
            this.checkBoxCloudEnable.UseVisualStyleBackColor = true;
            this.checkBoxCloudEnable.CheckedChanged += new System.EventHandler(this.checkBoxCommunication_CheckedChanged);
            // 
            // checkBoxFollowMeEnable
            // 
            resources.ApplyResources(this.checkBoxFollowMeEnable, "checkBoxFollowMeEnable");
            this.checkBoxFollowMeEnable.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxFollowMeEnable.Name = "checkBoxFollowMeEnable";
            this.toolTipHelpText.SetToolTip(this.checkBoxFollowMeEnable, resources.GetString("checkBoxFollowMeEnable.ToolTip"));
            this.checkBoxFollowMeEnable.UseVisualStyleBackColor = true;
            this.checkBoxFollowMeEnable.CheckedChanged += new System.EventHandler(this.checkBoxCommunication_CheckedChanged);
            // 
            // checkBoxMSEnable
            // 
            resources.ApplyResources(this.checkBoxMSEnable, "checkBoxMSEnable");
            this.checkBoxMSEnable.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxMSEnable.Name = "checkBoxMSEnable";
            this.toolTipHelpText.SetToolTip(this.checkBoxMSEnable, resources.GetString("checkBoxMSEnable.ToolTip"));
            this.checkBoxMSEnable.UseVisualStyleBackColor = true;
            this.checkBoxMSEnable.CheckedChanged += new System.EventHandler(this.checkBoxCommunication_CheckedChanged);
            // 
            // checkBoxUDEnable
            // 
            resources.ApplyResources(this.checkBoxUDEnable, "checkBoxUDEnable");
            this.checkBoxUDEnable.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxUDEnable.Name = "checkBoxUDEnable";
            this.toolTipHelpText.SetToolTip(this.checkBoxUDEnable, resources.GetString("checkBoxUDEnable.ToolTip"));
            this.checkBoxUDEnable.UseVisualStyleBackColor = true;
            this.checkBoxUDEnable.CheckedChanged += new System.EventHandler(this.checkBoxCommunication_CheckedChanged);
            // 
            // panel38
            // 
            resources.ApplyResources(this.panel38, "panel38");
            this.panel38.BackColor = Color.FromArgb(218, 228, 238);
            this.panel38.Controls.Add(this.labelCommunicationControls);
            this.panel38.Name = "panel38";
            this.toolTipHelpText.SetToolTip(this.panel38, resources.GetString("panel38.ToolTip"));
            // 
            // labelCommunicationControls
            // 
            resources.ApplyResources(this.labelCommunicationControls, "labelCommunicationControls");
            this.labelCommunicationControls.BackColor = Color.FromArgb(218, 228, 238);
            this.labelCommunicationControls.Name = "labelCommunicationControls";
            this.toolTipHelpText.SetToolTip(this.labelCommunicationControls, resources.GetString("labelCommunicationControls.ToolTip"));
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Controls.Add(this.panelAutomaticClockSynchronization);
            this.tabPage3.Name = "tabPage3";
            this.toolTipHelpText.SetToolTip(this.tabPage3, resources.GetString("tabPage3.ToolTip"));
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panelAutomaticClockSynchronization
            // 
            resources.ApplyResources(this.panelAutomaticClockSynchronization, "panelAutomaticClockSynchronization");
            this.panelAutomaticClockSynchronization.BackColor = Color.FromArgb(250, 250, 250);
            this.panelAutomaticClockSynchronization.BorderStyle = BorderStyle.FixedSingle;
            this.panelAutomaticClockSynchronization.Controls.Add(this.panel35);
            this.panelAutomaticClockSynchronization.Controls.Add(this.panel40);
            this.panelAutomaticClockSynchronization.Name = "panelAutomaticClockSynchronization";
            this.toolTipHelpText.SetToolTip(this.panelAutomaticClockSynchronization, resources.GetString("panelAutomaticClockSynchronization.ToolTip"));
            // 
            // panel35
            // 
            resources.ApplyResources(this.panel35, "panel35");
            this.panel35.Controls.Add(this.comboBoxProtocol);
            this.panel35.Controls.Add(this.labelProtocol);
            this.panel35.Controls.Add(this.comboBoxTimeZone);
            this.panel35.Controls.Add(this.labelTimeZone);
            this.panel35.Controls.Add(this.numericUpDownNTPPort);
            this.panel35.Controls.Add(this.labelPortSynchronization);
            this.panel35.Controls.Add(this.textBoxNTPHost);
            this.panel35.Controls.Add(this.labelHostSynchronization);
            this.panel35.Name = "panel35";
            this.toolTipHelpText.SetToolTip(this.panel35, resources.GetString("panel35.ToolTip"));
            // 
            // comboBoxProtocol
            // 
            resources.ApplyResources(this.comboBoxProtocol, "comboBoxProtocol");
            this.comboBoxProtocol.BackColor = Color.FromArgb(250, 250, 250);
            this.comboBoxProtocol.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxProtocol.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxProtocol.ForeColor = Color.FromArgb(51, 51, 51);
            this.comboBoxProtocol.FormattingEnabled = true;
            this.comboBoxProtocol.Name = "comboBoxProtocol";
            this.toolTipHelpText.SetToolTip(this.comboBoxProtocol, resources.GetString("comboBoxProtocol.ToolTip"));
            // 
            // labelProtocol
            // 
            resources.ApplyResources(this.labelProtocol, "labelProtocol");
            this.labelProtocol.Name = "labelProtocol";
            this.toolTipHelpText.SetToolTip(this.labelProtocol, resources.GetString("labelProtocol.ToolTip"));
            // 
            // comboBoxTimeZone
            // 
            resources.ApplyResources(this.comboBoxTimeZone, "comboBoxTimeZone");
            this.comboBoxTimeZone.BackColor = Color.FromArgb(250, 250, 250);
            this.comboBoxTimeZone.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxTimeZone.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTimeZone.ForeColor = Color.FromArgb(51, 51, 51);
            this.comboBoxTimeZone.FormattingEnabled = true;
            this.comboBoxTimeZone.Name = "comboBoxTimeZone";
            this.toolTipHelpText.SetToolTip(this.comboBoxTimeZone, resources.GetString("comboBoxTimeZone.ToolTip"));
            // 
            // labelTimeZone
            // 
            resources.ApplyResources(this.labelTimeZone, "labelTimeZone");
            this.labelTimeZone.Name = "labelTimeZone";
            this.toolTipHelpText.SetToolTip(this.labelTimeZone, resources.GetString("labelTimeZone.ToolTip"));
            // 
            // numericUpDownNTPPort
            // 
            resources.ApplyResources(this.numericUpDownNTPPort, "numericUpDownNTPPort");
            this.numericUpDownNTPPort.AutoSizeHeight = true;
            this.numericUpDownNTPPort.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownNTPPort.DecimalPlaces = 0;
            this.numericUpDownNTPPort.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownNTPPort.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownNTPPort.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownNTPPort.Name = "numericUpDownNTPPort";
            this.numericUpDownNTPPort.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownNTPPort, resources.GetString("numericUpDownNTPPort.ToolTip"));
            this.numericUpDownNTPPort.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelPortSynchronization
            // 
            resources.ApplyResources(this.labelPortSynchronization, "labelPortSynchronization");
            this.labelPortSynchronization.Name = "labelPortSynchronization";
            this.toolTipHelpText.SetToolTip(this.labelPortSynchronization, resources.GetString("labelPortSynchronization.ToolTip"));
            // 
            // textBoxNTPHost
            // 
            resources.ApplyResources(this.textBoxNTPHost, "textBoxNTPHost");
            this.textBoxNTPHost.AutoSizeHeight = true;
            this.textBoxNTPHost.ContextMenuStrip = this.contextMenuStripControlBased;
            this.textBoxNTPHost.ForeColor = Color.FromArgb(51, 51, 51);
            this.textBoxNTPHost.MaxLength = 16;
            this.textBoxNTPHost.Name = "textBoxNTPHost";
            this.textBoxNTPHost.PasswordChar = '\0';
            this.textBoxNTPHost.RangeColor = Color.FromArgb(255, 200, 140);
            this.textBoxNTPHost.ReadOnly = false;
            this.textBoxNTPHost.TextAlign = HorizontalAlignment.Left;
            this.toolTipHelpText.SetToolTip(this.textBoxNTPHost, resources.GetString("textBoxNTPHost.ToolTip"));
            this.textBoxNTPHost.UseSystemPasswordChar = false;
            // 
            // labelHostSynchronization
            // 
            resources.ApplyResources(this.labelHostSynchronization, "labelHostSynchronization");
            this.labelHostSynchronization.Name = "labelHostSynchronization";
            this.toolTipHelpText.SetToolTip(this.labelHostSynchronization, resources.GetString("labelHostSynchronization.ToolTip"));
            // 
            // panel40
            // 
            resources.ApplyResources(this.panel40, "panel40");
            this.panel40.BackColor = Color.FromArgb(218, 228, 238);
            this.panel40.Controls.Add(this.labelAutomaticClockSynchronization);
            this.panel40.Name = "panel40";
            this.toolTipHelpText.SetToolTip(this.panel40, resources.GetString("panel40.ToolTip"));
            // 
            // labelAutomaticClockSynchronization
            // 
            resources.ApplyResources(this.labelAutomaticClockSynchronization, "labelAutomaticClockSynchronization");
            this.labelAutomaticClockSynchronization.BackColor = Color.FromArgb(218, 228, 238);
            this.labelAutomaticClockSynchronization.Name = "labelAutomaticClockSynchronization";
            this.toolTipHelpText.SetToolTip(this.labelAutomaticClockSynchronization, resources.GetString("labelAutomaticClockSynchronization.ToolTip"));
            // 
            // tabPage5
            // 
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Controls.Add(this.panel26);
            this.tabPage5.Name = "tabPage5";
            this.toolTipHelpText.SetToolTip(this.tabPage5, resources.GetString("tabPage5.ToolTip"));
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panel26
            // 
            resources.ApplyResources(this.panel26, "panel26");
            this.panel26.Controls.Add(this.panelSounds);
            this.panel26.Name = "panel26";
            this.toolTipHelpText.SetToolTip(this.panel26, resources.GetString("panel26.ToolTip"));
            // 
            // panelSounds
            // 
            resources.ApplyResources(this.panelSounds, "panelSounds");
            this.panelSounds.BackColor = Color.FromArgb(250, 250, 250);
            this.panelSounds.BorderStyle = BorderStyle.FixedSingle;
            this.panelSounds.Controls.Add(this.panel4);
            this.panelSounds.Controls.Add(this.panel5);
            this.panelSounds.Name = "panelSounds";
            this.toolTipHelpText.SetToolTip(this.panelSounds, resources.GetString("panelSounds.ToolTip"));
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackColor = Color.FromArgb(250, 250, 250);
            this.panel4.Controls.Add(this.comboBoxTamperSoundAtDisarm);
            this.panel4.Controls.Add(this.labelTamperSoundAtDisarm);
            this.panel4.Controls.Add(this.labelWirelessLostSound);
            this.panel4.Controls.Add(this.labelTamperSoundAtArm);
            this.panel4.Controls.Add(this.comboBoxTamperSoundAtArm);
            this.panel4.Controls.Add(this.comboBoxWirelessLostSound);
            this.panel4.Controls.Add(this.panelMainSpeakerVolume);
            this.panel4.Name = "panel4";
            this.toolTipHelpText.SetToolTip(this.panel4, resources.GetString("panel4.ToolTip"));
            // 
            // comboBoxTamperSoundAtDisarm
            // 
            resources.ApplyResources(this.comboBoxTamperSoundAtDisarm, "comboBoxTamperSoundAtDisarm");
            this.comboBoxTamperSoundAtDisarm.BackColor = Color.FromArgb(250, 250, 250);
            this.comboBoxTamperSoundAtDisarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxTamperSoundAtDisarm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTamperSoundAtDisarm.ForeColor = Color.FromArgb(51, 51, 51);
            this.comboBoxTamperSoundAtDisarm.FormattingEnabled = true;
            this.comboBoxTamperSoundAtDisarm.Name = "comboBoxTamperSoundAtDisarm";
            this.toolTipHelpText.SetToolTip(this.comboBoxTamperSoundAtDisarm, resources.GetString("comboBoxTamperSoundAtDisarm.ToolTip"));
            // 
            // labelTamperSoundAtDisarm
            // 
            resources.ApplyResources(this.labelTamperSoundAtDisarm, "labelTamperSoundAtDisarm");
            this.labelTamperSoundAtDisarm.Name = "labelTamperSoundAtDisarm";
            this.toolTipHelpText.SetToolTip(this.labelTamperSoundAtDisarm, resources.GetString("labelTamperSoundAtDisarm.ToolTip"));
            // 
            // labelWirelessLostSound
            // 
            resources.ApplyResources(this.labelWirelessLostSound, "labelWirelessLostSound");
            this.labelWirelessLostSound.Name = "labelWirelessLostSound";
            this.toolTipHelpText.SetToolTip(this.labelWirelessLostSound, resources.GetString("labelWirelessLostSound.ToolTip"));
            // 
            // labelTamperSoundAtArm
            // 
            resources.ApplyResources(this.labelTamperSoundAtArm, "labelTamperSoundAtArm");
            this.labelTamperSoundAtArm.Name = "labelTamperSoundAtArm";
            this.toolTipHelpText.SetToolTip(this.labelTamperSoundAtArm, resources.GetString("labelTamperSoundAtArm.ToolTip"));
            // 
            // comboBoxTamperSoundAtArm
            // 
            resources.ApplyResources(this.comboBoxTamperSoundAtArm, "comboBoxTamperSoundAtArm");
            this.comboBoxTamperSoundAtArm.BackColor = Color.FromArgb(250, 250, 250);
            this.comboBoxTamperSoundAtArm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxTamperSoundAtArm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTamperSoundAtArm.ForeColor = Color.FromArgb(51, 51, 51);
            this.comboBoxTamperSoundAtArm.FormattingEnabled = true;
            this.comboBoxTamperSoundAtArm.Name = "comboBoxTamperSoundAtArm";
            this.toolTipHelpText.SetToolTip(this.comboBoxTamperSoundAtArm, resources.GetString("comboBoxTamperSoundAtArm.ToolTip"));
            // 
            // comboBoxWirelessLostSound
            // 
            resources.ApplyResources(this.comboBoxWirelessLostSound, "comboBoxWirelessLostSound");
            this.comboBoxWirelessLostSound.BackColor = Color.FromArgb(250, 250, 250);
            this.comboBoxWirelessLostSound.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxWirelessLostSound.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxWirelessLostSound.ForeColor = Color.FromArgb(51, 51, 51);
            this.comboBoxWirelessLostSound.FormattingEnabled = true;
            this.comboBoxWirelessLostSound.Name = "comboBoxWirelessLostSound";
            this.toolTipHelpText.SetToolTip(this.comboBoxWirelessLostSound, resources.GetString("comboBoxWirelessLostSound.ToolTip"));
            // 
            // panelMainSpeakerVolume
            // 
            resources.ApplyResources(this.panelMainSpeakerVolume, "panelMainSpeakerVolume");
            this.panelMainSpeakerVolume.BackColor = Color.FromArgb(250, 250, 250);
            this.panelMainSpeakerVolume.BorderStyle = BorderStyle.FixedSingle;
            this.panelMainSpeakerVolume.Controls.Add(this.panel55);
            this.panelMainSpeakerVolume.Controls.Add(this.panel56);
            this.panelMainSpeakerVolume.Name = "panelMainSpeakerVolume";
            this.toolTipHelpText.SetToolTip(this.panelMainSpeakerVolume, resources.GetString("panelMainSpeakerVolume.ToolTip"));
            // 
            // panel55
            // 
            resources.ApplyResources(this.panel55, "panel55");
            this.panel55.Controls.Add(this.numericUpDownSquawkSpeakerVolume);
            this.panel55.Controls.Add(this.labelSquawkSpeakerVolume);
            this.panel55.Controls.Add(this.numericUpDownSpeakerTrouble);
            this.panel55.Controls.Add(this.labelSpeakerEntryExit);
            this.panel55.Controls.Add(this.labelSpeakerChime);
            this.panel55.Controls.Add(this.numericUpDownSpeakerAlarm);
            this.panel55.Controls.Add(this.numericUpDownSpeakerChime);
            this.panel55.Controls.Add(this.numericUpDownSpeakerEntryExit);
            this.panel55.Controls.Add(this.labelSpeakerAlarm);
            this.panel55.Controls.Add(this.labelSpeakerTrouble);
            this.panel55.Name = "panel55";
            this.toolTipHelpText.SetToolTip(this.panel55, resources.GetString("panel55.ToolTip"));
            // 
            // numericUpDownSquawkSpeakerVolume
            // 
            resources.ApplyResources(this.numericUpDownSquawkSpeakerVolume, "numericUpDownSquawkSpeakerVolume");
            this.numericUpDownSquawkSpeakerVolume.AutoSizeHeight = true;
            this.numericUpDownSquawkSpeakerVolume.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownSquawkSpeakerVolume.DecimalPlaces = 0;
            this.numericUpDownSquawkSpeakerVolume.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownSquawkSpeakerVolume.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownSquawkSpeakerVolume.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownSquawkSpeakerVolume.Name = "numericUpDownSquawkSpeakerVolume";
            this.numericUpDownSquawkSpeakerVolume.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownSquawkSpeakerVolume, resources.GetString("numericUpDownSquawkSpeakerVolume.ToolTip"));
            this.numericUpDownSquawkSpeakerVolume.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelSquawkSpeakerVolume
            // 
            resources.ApplyResources(this.labelSquawkSpeakerVolume, "labelSquawkSpeakerVolume");
            this.labelSquawkSpeakerVolume.Name = "labelSquawkSpeakerVolume";
            this.toolTipHelpText.SetToolTip(this.labelSquawkSpeakerVolume, resources.GetString("labelSquawkSpeakerVolume.ToolTip"));
            // 
            // numericUpDownSpeakerTrouble
            // 
            resources.ApplyResources(this.numericUpDownSpeakerTrouble, "numericUpDownSpeakerTrouble");
            this.numericUpDownSpeakerTrouble.AutoSizeHeight = true;
            this.numericUpDownSpeakerTrouble.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownSpeakerTrouble.DecimalPlaces = 0;
            this.numericUpDownSpeakerTrouble.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownSpeakerTrouble.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownSpeakerTrouble.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownSpeakerTrouble.Name = "numericUpDownSpeakerTrouble";
            this.numericUpDownSpeakerTrouble.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownSpeakerTrouble, resources.GetString("numericUpDownSpeakerTrouble.ToolTip"));
            this.numericUpDownSpeakerTrouble.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelSpeakerEntryExit
            // 
            resources.ApplyResources(this.labelSpeakerEntryExit, "labelSpeakerEntryExit");
            this.labelSpeakerEntryExit.Name = "labelSpeakerEntryExit";
            this.toolTipHelpText.SetToolTip(this.labelSpeakerEntryExit, resources.GetString("labelSpeakerEntryExit.ToolTip"));
            // 
            // labelSpeakerChime
            // 
            resources.ApplyResources(this.labelSpeakerChime, "labelSpeakerChime");
            this.labelSpeakerChime.Name = "labelSpeakerChime";
            this.toolTipHelpText.SetToolTip(this.labelSpeakerChime, resources.GetString("labelSpeakerChime.ToolTip"));
            // 
            // numericUpDownSpeakerAlarm
            // 
            resources.ApplyResources(this.numericUpDownSpeakerAlarm, "numericUpDownSpeakerAlarm");
            this.numericUpDownSpeakerAlarm.AutoSizeHeight = true;
            this.numericUpDownSpeakerAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownSpeakerAlarm.DecimalPlaces = 0;
            this.numericUpDownSpeakerAlarm.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownSpeakerAlarm.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownSpeakerAlarm.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownSpeakerAlarm.Name = "numericUpDownSpeakerAlarm";
            this.numericUpDownSpeakerAlarm.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownSpeakerAlarm, resources.GetString("numericUpDownSpeakerAlarm.ToolTip"));
            this.numericUpDownSpeakerAlarm.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericUpDownSpeakerChime
            // 
            resources.ApplyResources(this.numericUpDownSpeakerChime, "numericUpDownSpeakerChime");
            this.numericUpDownSpeakerChime.AutoSizeHeight = true;
            this.numericUpDownSpeakerChime.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownSpeakerChime.DecimalPlaces = 0;
            this.numericUpDownSpeakerChime.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownSpeakerChime.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownSpeakerChime.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownSpeakerChime.Name = "numericUpDownSpeakerChime";
            this.numericUpDownSpeakerChime.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownSpeakerChime, resources.GetString("numericUpDownSpeakerChime.ToolTip"));
            this.numericUpDownSpeakerChime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericUpDownSpeakerEntryExit
            // 
            resources.ApplyResources(this.numericUpDownSpeakerEntryExit, "numericUpDownSpeakerEntryExit");
            this.numericUpDownSpeakerEntryExit.AutoSizeHeight = true;
            this.numericUpDownSpeakerEntryExit.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownSpeakerEntryExit.DecimalPlaces = 0;
            this.numericUpDownSpeakerEntryExit.ForeColor = Color.FromArgb(51, 51, 51);
            this.numericUpDownSpeakerEntryExit.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownSpeakerEntryExit.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownSpeakerEntryExit.Name = "numericUpDownSpeakerEntryExit";
            this.numericUpDownSpeakerEntryExit.RangeColor = Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.numericUpDownSpeakerEntryExit, resources.GetString("numericUpDownSpeakerEntryExit.ToolTip"));
            this.numericUpDownSpeakerEntryExit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelSpeakerAlarm
            // 
            resources.ApplyResources(this.labelSpeakerAlarm, "labelSpeakerAlarm");
            this.labelSpeakerAlarm.Name = "labelSpeakerAlarm";
            this.toolTipHelpText.SetToolTip(this.labelSpeakerAlarm, resources.GetString("labelSpeakerAlarm.ToolTip"));
            // 
            // labelSpeakerTrouble
            // 
            resources.ApplyResources(this.labelSpeakerTrouble, "labelSpeakerTrouble");
            this.labelSpeakerTrouble.Name = "labelSpeakerTrouble";
            this.toolTipHelpText.SetToolTip(this.labelSpeakerTrouble, resources.GetString("labelSpeakerTrouble.ToolTip"));
            // 
            // panel56
            // 
            resources.ApplyResources(this.panel56, "panel56");
            this.panel56.BackColor = Color.FromArgb(218, 228, 238);
            this.panel56.Controls.Add(this.labelMainSpeakerVolume);
            this.panel56.Name = "panel56";
            this.toolTipHelpText.SetToolTip(this.panel56, resources.GetString("panel56.ToolTip"));
            // 
            // labelMainSpeakerVolume
            // 
            resources.ApplyResources(this.labelMainSpeakerVolume, "labelMainSpeakerVolume");
            this.labelMainSpeakerVolume.Name = "labelMainSpeakerVolume";
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackColor = Color.FromArgb(218, 228, 238);
            this.panel5.Controls.Add(this.labelSounds);
            this.panel5.Name = "panel5";
            this.toolTipHelpText.SetToolTip(this.panel5, resources.GetString("panel5.ToolTip"));
            // 
            // labelSounds
            // 
            resources.ApplyResources(this.labelSounds, "labelSounds");
            this.labelSounds.BackColor = Color.FromArgb(218, 228, 238);
            this.labelSounds.Name = "labelSounds";
            this.labelSounds.Tag = "@AGL:G6";
            this.toolTipHelpText.SetToolTip(this.labelSounds, resources.GetString("labelSounds.ToolTip"));
            // 
            // tabPage6
            // 
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Controls.Add(this.panel27);
            this.tabPage6.Name = "tabPage6";
            this.toolTipHelpText.SetToolTip(this.tabPage6, resources.GetString("tabPage6.ToolTip"));
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // panel27
            // 
            resources.ApplyResources(this.panel27, "panel27");
            this.panel27.Controls.Add(this.panelLabels);
            this.panel27.Name = "panel27";
            this.toolTipHelpText.SetToolTip(this.panel27, resources.GetString("panel27.ToolTip"));
            // 
            // panelLabels
            // 
            resources.ApplyResources(this.panelLabels, "panelLabels");
            this.panelLabels.BackColor = Color.FromArgb(250, 250, 250);
            this.panelLabels.BorderStyle = BorderStyle.FixedSingle;
            this.panelLabels.Controls.Add(this.panel11);
            this.panelLabels.Controls.Add(this.panel12);
            this.panelLabels.Name = "panelLabels";
            this.toolTipHelpText.SetToolTip(this.panelLabels, resources.GetString("panelLabels.ToolTip"));
            // 
            // panel11
            // 
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Controls.Add(this.panel21);
            this.panel11.Controls.Add(this.textBoxSystemLable);
            this.panel11.Controls.Add(this.labelSystem);
            this.panel11.Name = "panel11";
            this.toolTipHelpText.SetToolTip(this.panel11, resources.GetString("panel11.ToolTip"));
            // 
            // panel21
            // 
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.Controls.Add(this.glacialListViewPartitions);
            this.panel21.Name = "panel21";
            this.toolTipHelpText.SetToolTip(this.panel21, resources.GetString("panel21.ToolTip"));
            // 
            // glacialListViewPartitions
            // 
            resources.ApplyResources(this.glacialListViewPartitions, "glacialListViewPartitions");
            this.glacialListViewPartitions.ActivateRowHeader = false;
            this.glacialListViewPartitions.ActiveCellSelection = true;
            this.glacialListViewPartitions.AllowReadonlyColumnSelection = false;
            this.glacialListViewPartitions.AlternateBackground = Color.FromArgb(244, 245, 246);
            this.glacialListViewPartitions.AlternatingColors = true;
            this.glacialListViewPartitions.AutoHeight = true;
            this.glacialListViewPartitions.BackColor = Color.FromArgb(250, 250, 250);
            this.glacialListViewPartitions.BorderStyle = BorderStyle.FixedSingle;
            this.glacialListViewPartitions.CheckBoxImageList = null;
            GLVColumn glvColumn1 = new GLVColumn();
            glvColumn1.ImageIndex = -1;
            glvColumn1.Name = "ColumnNo";
            resources.ApplyResources(glvColumn1, "glvColumn1");
            glvColumn1.Width = 40;
            GLVColumn glvColumn2 = new GLVColumn();
            glvColumn2.EmbeddedControlType = GEmbeddedControlTypes.Custom;
            glvColumn2.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.Always;
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnPartition";
            resources.ApplyResources(glvColumn2, "glvColumn2");
            glvColumn2.Width = 160;
            GLVColumn glvColumn3 = new GLVColumn();
            glvColumn3.CheckBoxAlign = HorizontalAlignment.Center;
            glvColumn3.CheckBoxes = true;
            glvColumn3.ImageIndex = -1;
            glvColumn3.Name = "Door Chime";
            resources.ApplyResources(glvColumn3, "glvColumn3");
            glvColumn3.Width = 105;
            this.glacialListViewPartitions.Columns.AddRange(new GLVColumn[] {
            glvColumn1,
            glvColumn2,
            glvColumn3});
            this.glacialListViewPartitions.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewPartitions.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            this.glacialListViewPartitions.DrawSortArrows = false;
            this.glacialListViewPartitions.ForeColor = Color.FromArgb(51, 51, 51);
            this.glacialListViewPartitions.GridColor = Color.FromArgb(203, 208, 212);
            this.glacialListViewPartitions.HeaderHeight = 21;
            this.glacialListViewPartitions.HotItemTracking = true;
            this.glacialListViewPartitions.HotTrackingColor = Color.FromArgb(173, 213, 235);
            this.glacialListViewPartitions.Name = "glacialListViewPartitions";
            this.glacialListViewPartitions.ReadOnly = false;
            this.glacialListViewPartitions.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
            this.glacialListViewPartitions.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
            this.glacialListViewPartitions.SelectedTextColor = Color.FromArgb(250, 250, 250);
            this.glacialListViewPartitions.SelectionColor = Color.FromArgb(51, 151, 204);
            this.glacialListViewPartitions.ShowFocusRect = false;
            this.glacialListViewPartitions.SnapLastColumn = true;
            this.toolTipHelpText.SetToolTip(this.glacialListViewPartitions, resources.GetString("glacialListViewPartitions.ToolTip"));
            this.glacialListViewPartitions.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
            this.glacialListViewPartitions.WordWrap = true;
            this.glacialListViewPartitions.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewPartitions.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewPartitions.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // textBoxSystemLable
            // 
            resources.ApplyResources(this.textBoxSystemLable, "textBoxSystemLable");
            this.textBoxSystemLable.AutoSizeHeight = true;
            this.textBoxSystemLable.ContextMenuStrip = this.contextMenuStripControlBased;
            this.textBoxSystemLable.ForeColor = Color.FromArgb(51, 51, 51);
            this.textBoxSystemLable.MaxLength = 16;
            this.textBoxSystemLable.Name = "textBoxSystemLable";
            this.textBoxSystemLable.PasswordChar = '\0';
            this.textBoxSystemLable.RangeColor = Color.FromArgb(255, 200, 140);
            this.textBoxSystemLable.ReadOnly = false;
            this.textBoxSystemLable.TextAlign = HorizontalAlignment.Left;
            this.toolTipHelpText.SetToolTip(this.textBoxSystemLable, resources.GetString("textBoxSystemLable.ToolTip"));
            this.textBoxSystemLable.UseSystemPasswordChar = false;
            // 
            // labelSystem
            // 
            resources.ApplyResources(this.labelSystem, "labelSystem");
            this.labelSystem.Name = "labelSystem";
            this.toolTipHelpText.SetToolTip(this.labelSystem, resources.GetString("labelSystem.ToolTip"));
            // 
            // panel12
            // 
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.BackColor = Color.FromArgb(218, 228, 238);
            this.panel12.Controls.Add(this.labelLabels);
            this.panel12.Name = "panel12";
            this.toolTipHelpText.SetToolTip(this.panel12, resources.GetString("panel12.ToolTip"));
            // 
            // labelLabels
            // 
            resources.ApplyResources(this.labelLabels, "labelLabels");
            this.labelLabels.BackColor = Color.FromArgb(218, 228, 238);
            this.labelLabels.Name = "labelLabels";
            this.labelLabels.Tag = "@AGL:G7";
            this.toolTipHelpText.SetToolTip(this.labelLabels, resources.GetString("labelLabels.ToolTip"));
            // 
            // tabPage8
            // 
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.BackColor = Color.FromArgb(250, 250, 250);
            this.panel6.BorderStyle = BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.panel8);
            this.panel6.Name = "panel6";
            this.toolTipHelpText.SetToolTip(this.panel6, resources.GetString("panel6.ToolTip"));
            // 
            // panel8
            // 
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            this.toolTipHelpText.SetToolTip(this.panel8, resources.GetString("panel8.ToolTip"));
            // 
            // labelBusSpeedDescription
            // 
            // 
            // comboBoxBus4Speed
            // 
            // 
            // labelBus4
            // 
            // 
            // panel9
            // 
            // 
            // labelBusSpeed
            // 
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.tabControl1);
            this.ForeColor = Color.FromArgb(51, 51, 51);
            this.Name = "SystemParametersWindow";
            this.toolTipHelpText.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.SystemParametersWindow_Load);
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.contextMenuStripGridBased.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.panelServiceInformation.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panelMainRemoteUpgrade.ResumeLayout(false);
            this.panel48.ResumeLayout(false);
            this.panel48.PerformLayout();
            this.panel49.ResumeLayout(false);
            this.panel49.PerformLayout();
            this.panelCulture.ResumeLayout(false);
            this.panel44.ResumeLayout(false);
            this.panel44.PerformLayout();
            this.panel45.ResumeLayout(false);
            this.panel45.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.panelTimer.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel47.ResumeLayout(false);
            this.panel51.ResumeLayout(false);
            this.panel51.PerformLayout();
            this.panel52.ResumeLayout(false);
            this.panel52.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panelCommunicationControls.ResumeLayout(false);
            this.panel37.ResumeLayout(false);
            this.panel37.PerformLayout();
            this.panel38.ResumeLayout(false);
            this.panel38.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.panelAutomaticClockSynchronization.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            this.panel40.ResumeLayout(false);
            this.panel40.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panelSounds.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panelMainSpeakerVolume.ResumeLayout(false);
            this.panel55.ResumeLayout(false);
            this.panel55.PerformLayout();
            this.panel56.ResumeLayout(false);
            this.panel56.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panelLabels.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.ResumeLayout(false);

        
        }
    }
}
