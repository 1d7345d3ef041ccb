namespace WiCommPro
{
    partial class AdvancedDetectorWindow
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WiCommPro.AdvancedDetectorWindow));
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
			this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
			this.panelButtonRAlign = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.panel13 = new System.Windows.Forms.Panel();
			this.panel14 = new System.Windows.Forms.Panel();
			this.textBoxDescription = new System.Windows.Forms.TextBox();
			this.panel15 = new System.Windows.Forms.Panel();
			this.label25 = new System.Windows.Forms.Label();
			this.panel16 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panelCameraTrigger = new System.Windows.Forms.Panel();
			this.checkedListBoxFollowZone = new TeldaNix.Configuration.Forms.Controls.CheckedListBoxSelection();
			this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.checkBoxConfirmedAlarm = new System.Windows.Forms.CheckBox();
			this.checkBoxNoAct = new System.Windows.Forms.CheckBox();
			this.checkBoxTamper = new System.Windows.Forms.CheckBox();
			this.checkBoxIntruder = new System.Windows.Forms.CheckBox();
			this.checkBoxEmergency = new System.Windows.Forms.CheckBox();
			this.checkBoxFire = new System.Windows.Forms.CheckBox();
			this.checkBoxPanic = new System.Windows.Forms.CheckBox();
			this.checkBoxDuress = new System.Windows.Forms.CheckBox();
			this.labelFollowZone = new System.Windows.Forms.Label();
			this.labelTypeFollowPartition = new System.Windows.Forms.Label();
			this.labelTypeFollowSystem = new System.Windows.Forms.Label();
			this.labelCameraTrigger = new System.Windows.Forms.Label();
			this.panelPirCamera = new System.Windows.Forms.Panel();
			this.UpDownImagesAtAlarm = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
			this.checkBoxImagePreAlarm = new System.Windows.Forms.CheckBox();
			this.checkBoxColoredImage = new System.Windows.Forms.CheckBox();
			this.labelImageQuality = new System.Windows.Forms.Label();
			this.comboBoxImageQuality = new System.Windows.Forms.ComboBox();
			this.labelImageInterval = new System.Windows.Forms.Label();
			this.comboBoxImageInterval = new System.Windows.Forms.ComboBox();
			this.labelImageResolution = new System.Windows.Forms.Label();
			this.comboBoxImageResolution = new System.Windows.Forms.ComboBox();
			this.labelImagesAtAlarm = new System.Windows.Forms.Label();
			this.labelCameraParameters = new System.Windows.Forms.Label();
			this.panelMwSensivity = new System.Windows.Forms.Panel();
			this.labelMwSensivity = new System.Windows.Forms.Label();
			this.comboBoxMwSensivity = new System.Windows.Forms.ComboBox();
			this.panelBzSeismicHighTempAlarm = new System.Windows.Forms.Panel();
			this.rangedNumericUpDownBzSeismicHighTempAlarm = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
			this.labelBzSeismicHighTempAlarm = new System.Windows.Forms.Label();
			this.panelBzSeismicLowTempAlarm = new System.Windows.Forms.Panel();
			this.rangedNumericUpDownBzSeismicLowTempAlarm = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
			this.labelBzSeismicLowTempAlarm = new System.Windows.Forms.Label();
			this.panelBzSeismicTemperature = new System.Windows.Forms.Panel();
			this.labelBzSeismicTemperature = new System.Windows.Forms.Label();
			this.comboBoxBzSeismicTemperature = new System.Windows.Forms.ComboBox();
			this.panelBzSeismicExplosionSensitivity = new System.Windows.Forms.Panel();
			this.labelBzSeismicExplosionSensitivity = new System.Windows.Forms.Label();
			this.comboBoxBzSeismicExplosionSensitivity = new System.Windows.Forms.ComboBox();
			this.panelBzSeismicInterferenceTime = new System.Windows.Forms.Panel();
			this.labelBzSeismicInterferenceTime = new System.Windows.Forms.Label();
			this.comboBoxBzSeismicInterferenceTime = new System.Windows.Forms.ComboBox();
			this.panelBzSeismicSensivity = new System.Windows.Forms.Panel();
			this.labelBzSeismicSensitivity = new System.Windows.Forms.Label();
			this.comboBoxBzSeismicSensitivity = new System.Windows.Forms.ComboBox();
			this.panelX73ShutterPulses = new System.Windows.Forms.Panel();
			this.upDownX73ShutterPulses = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
			this.labelX73ShutterPulses = new System.Windows.Forms.Label();
			this.panelX73InputResponseTime = new System.Windows.Forms.Panel();
			this.comboBoxX73InputResponseTime = new System.Windows.Forms.ComboBox();
			this.labelX73InputResponseTime = new System.Windows.Forms.Label();
			this.panelX73Input2Termination = new System.Windows.Forms.Panel();
			this.comboBoxX73Input2Termination = new System.Windows.Forms.ComboBox();
			this.labelX73Input2Termination = new System.Windows.Forms.Label();
			this.panelX73Input1Termination = new System.Windows.Forms.Panel();
			this.comboBoxX73Input1Termination = new System.Windows.Forms.ComboBox();
			this.labelX73Input1Termination = new System.Windows.Forms.Label();
			this.panelX73AntiSabotage = new System.Windows.Forms.Panel();
			this.checkBoxX73AntiSabotage = new System.Windows.Forms.CheckBox();
			this.panelX73AlarmHoldOn = new System.Windows.Forms.Panel();
			this.checkBoxX73AlarmHoldOn = new System.Windows.Forms.CheckBox();
			this.panelX73MagnetEnable = new System.Windows.Forms.Panel();
			this.checkBoxX73MagnetEnable = new System.Windows.Forms.CheckBox();
			this.panelSmokeDetectorOperationMode = new System.Windows.Forms.Panel();
			this.comboBoxSmokeDetectorOperationMode = new System.Windows.Forms.ComboBox();
			this.labelSmokeDetectorOperationMode = new System.Windows.Forms.Label();
			this.panelSensitivity2WayDetector = new System.Windows.Forms.Panel();
			this.comboBoxSensitivity = new System.Windows.Forms.ComboBox();
			this.labelSensitivity = new System.Windows.Forms.Label();
			this.panelDetectionMode = new System.Windows.Forms.Panel();
			this.comboBoxDetectionMode = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.panelPresence = new System.Windows.Forms.Panel();
			this.checkBoxPresence = new System.Windows.Forms.CheckBox();
			this.DispositionSensorPanel = new System.Windows.Forms.Panel();
			this.DispositionSensorCheckBox = new System.Windows.Forms.CheckBox();
			this.panelAntiMask2WayWirelessDetector = new System.Windows.Forms.Panel();
			this.checkBoxAntiMask2WayWirelessDetector = new System.Windows.Forms.CheckBox();
			this.panelLedEnabled = new System.Windows.Forms.Panel();
			this.checkBoxLedEnabled = new System.Windows.Forms.CheckBox();
			this.ProxAntiMaskPanel = new System.Windows.Forms.Panel();
			this.ProxAntiMaskCheckBox = new System.Windows.Forms.CheckBox();
			this.SwayPanel = new System.Windows.Forms.Panel();
			this.SwayCheckBox = new System.Windows.Forms.CheckBox();
			this.GreenLinePanel = new System.Windows.Forms.Panel();
			this.GreenLineCheckBox = new System.Windows.Forms.CheckBox();
			this.AudioMicrowaveBypassPanel = new System.Windows.Forms.Panel();
			this.AutoMicrowaveBypassCheckBox = new System.Windows.Forms.CheckBox();
			this.ActPanel = new System.Windows.Forms.Panel();
			this.ActCheckBox = new System.Windows.Forms.CheckBox();
			this.ArmDisarmPanel = new System.Windows.Forms.Panel();
			this.ArmDisarmCheckBox = new System.Windows.Forms.CheckBox();
			this.AntiMaskBusDetectorPanel = new System.Windows.Forms.Panel();
			this.AntiMaskBusDetectorCheckBox = new System.Windows.Forms.CheckBox();
			this.AbortAlarmPanel = new System.Windows.Forms.Panel();
			this.AbortAlarmCheckBox = new System.Windows.Forms.CheckBox();
			this.ForcedArmPanel = new System.Windows.Forms.Panel();
			this.ForcedArmCheckBox = new System.Windows.Forms.CheckBox();
			this.SelfTestPanel = new System.Windows.Forms.Panel();
			this.SelfTestComboBox = new System.Windows.Forms.ComboBox();
			this.SelfTestLabel = new System.Windows.Forms.Label();
			this.AuxiliaryRelayTimePanel = new System.Windows.Forms.Panel();
			this.AuxiliaryRelayTimeLabel = new System.Windows.Forms.Label();
			this.AuxiliaryRelayTimeComboBox = new System.Windows.Forms.ComboBox();
			this.AuxiliaryRelayModePanel = new System.Windows.Forms.Panel();
			this.AuxiliaryRelayModeLabel = new System.Windows.Forms.Label();
			this.AuxiliaryRelayModeComboBox = new System.Windows.Forms.ComboBox();
			this.LensTypePanel = new System.Windows.Forms.Panel();
			this.LensTypeLabel = new System.Windows.Forms.Label();
			this.LensTypeComboBox = new System.Windows.Forms.ComboBox();
			this.AlarmLogicPanel = new System.Windows.Forms.Panel();
			this.AlarmLogicLabel = new System.Windows.Forms.Label();
			this.AlarmLogicComboBox = new System.Windows.Forms.ComboBox();
			this.MwRangePanel = new System.Windows.Forms.Panel();
			this.MwRangeLabel = new System.Windows.Forms.Label();
			this.MwRangeComboBox = new System.Windows.Forms.ComboBox();
			this.PanelSensitivityBusZoneDetector = new System.Windows.Forms.Panel();
			this.SensitivityLabel = new System.Windows.Forms.Label();
			this.SensitivityComboBox = new System.Windows.Forms.ComboBox();
			this.LedsPanel = new System.Windows.Forms.Panel();
			this.LedsComboBox = new System.Windows.Forms.ComboBox();
			this.LedsLabel = new System.Windows.Forms.Label();
			this.WiredPanel = new System.Windows.Forms.Panel();
			this.PulsCountDomainUpDown = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
			this.LoopResponseComboBox = new System.Windows.Forms.ComboBox();
			this.LoopResponseLabel = new System.Windows.Forms.Label();
			this.PulseCountLabel = new System.Windows.Forms.Label();
			this.WirelessPanel = new System.Windows.Forms.Panel();
			this.SerialNumberTextBox = new System.Windows.Forms.TextBox();
			this.SerialNumberLabel = new System.Windows.Forms.Label();
			this.SupervisionCheckBox = new System.Windows.Forms.CheckBox();
			this.CommonPanel = new System.Windows.Forms.Panel();
			this.SoundAtStayLabel = new System.Windows.Forms.Label();
			this.SoundAtStayComboBox = new System.Windows.Forms.ComboBox();
			this.SoundAtDisarmComboBox = new System.Windows.Forms.ComboBox();
			this.SoundAtDisarmLabel = new System.Windows.Forms.Label();
			this.DetectorTypePanel = new System.Windows.Forms.Panel();
			this.DetectorTypeTextBox = new System.Windows.Forms.TextBox();
			this.DetectorTypeLabel = new System.Windows.Forms.Label();
			this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panelShockSensitivity = new System.Windows.Forms.Panel();
			this.upDownShockSensitivity = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
			this.labelShockSensitivity = new System.Windows.Forms.Label();
			this.panelInputProtectionTamper = new System.Windows.Forms.Panel();
			this.checkBoxInputProtectionTamper = new System.Windows.Forms.CheckBox();
			this.panelSecondaryAlarm = new System.Windows.Forms.Panel();
			this.checkBoxSecondaryAlarm = new System.Windows.Forms.CheckBox();
			this.panel2.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel13.SuspendLayout();
			this.panel14.SuspendLayout();
			this.panel15.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panelCameraTrigger.SuspendLayout();
			this.contextMenuStripControlBased.SuspendLayout();
			this.panelPirCamera.SuspendLayout();
			this.panelMwSensivity.SuspendLayout();
			this.panelBzSeismicHighTempAlarm.SuspendLayout();
			this.panelBzSeismicLowTempAlarm.SuspendLayout();
			this.panelBzSeismicTemperature.SuspendLayout();
			this.panelBzSeismicExplosionSensitivity.SuspendLayout();
			this.panelBzSeismicInterferenceTime.SuspendLayout();
			this.panelBzSeismicSensivity.SuspendLayout();
			this.panelX73ShutterPulses.SuspendLayout();
			this.panelX73InputResponseTime.SuspendLayout();
			this.panelX73Input2Termination.SuspendLayout();
			this.panelX73Input1Termination.SuspendLayout();
			this.panelX73AntiSabotage.SuspendLayout();
			this.panelX73AlarmHoldOn.SuspendLayout();
			this.panelX73MagnetEnable.SuspendLayout();
			this.panelSmokeDetectorOperationMode.SuspendLayout();
			this.panelSensitivity2WayDetector.SuspendLayout();
			this.panelDetectionMode.SuspendLayout();
			this.panelPresence.SuspendLayout();
			this.DispositionSensorPanel.SuspendLayout();
			this.panelAntiMask2WayWirelessDetector.SuspendLayout();
			this.panelLedEnabled.SuspendLayout();
			this.ProxAntiMaskPanel.SuspendLayout();
			this.SwayPanel.SuspendLayout();
			this.GreenLinePanel.SuspendLayout();
			this.AudioMicrowaveBypassPanel.SuspendLayout();
			this.ActPanel.SuspendLayout();
			this.ArmDisarmPanel.SuspendLayout();
			this.AntiMaskBusDetectorPanel.SuspendLayout();
			this.AbortAlarmPanel.SuspendLayout();
			this.ForcedArmPanel.SuspendLayout();
			this.SelfTestPanel.SuspendLayout();
			this.AuxiliaryRelayTimePanel.SuspendLayout();
			this.AuxiliaryRelayModePanel.SuspendLayout();
			this.LensTypePanel.SuspendLayout();
			this.AlarmLogicPanel.SuspendLayout();
			this.MwRangePanel.SuspendLayout();
			this.PanelSensitivityBusZoneDetector.SuspendLayout();
			this.LedsPanel.SuspendLayout();
			this.WiredPanel.SuspendLayout();
			this.WirelessPanel.SuspendLayout();
			this.CommonPanel.SuspendLayout();
			this.DetectorTypePanel.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panelShockSensitivity.SuspendLayout();
			this.panelInputProtectionTamper.SuspendLayout();
			this.panelSecondaryAlarm.SuspendLayout();
			this.SuspendLayout();
			//
			// panel2
			//
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
			this.panel2.Controls.Add(this.panel6);
			this.panel2.Controls.Add(this.panelButtonRAlign);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			//
			// panel6
			//
			this.panel6.Controls.Add(this.buttonOK);
			this.panel6.Controls.Add(this.buttonCancel);
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Name = "panel6";
			//
			// buttonOK
			//
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
			this.buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
			this.buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
			this.buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			//
			// buttonCancel
			//
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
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
			this.panelButtonRAlign.Name = "panelButtonRAlign";
			//
			// panel1
			//
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.panel5);
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Name = "panel1";
			//
			// panel5
			//
			this.panel5.Controls.Add(this.panel13);
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.Name = "panel5";
			//
			// panel13
			//
			this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel13.Controls.Add(this.panel14);
			this.panel13.Controls.Add(this.panel15);
			resources.ApplyResources(this.panel13, "panel13");
			this.panel13.Name = "panel13";
			//
			// panel14
			//
			this.panel14.Controls.Add(this.textBoxDescription);
			resources.ApplyResources(this.panel14, "panel14");
			this.panel14.Name = "panel14";
			//
			// textBoxDescription
			//
			resources.ApplyResources(this.textBoxDescription, "textBoxDescription");
			this.textBoxDescription.Name = "textBoxDescription";
			this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			//
			// panel15
			//
			this.panel15.Controls.Add(this.label25);
			this.panel15.Controls.Add(this.panel16);
			resources.ApplyResources(this.panel15, "panel15");
			this.panel15.Name = "panel15";
			//
			// label25
			//
			this.label25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			//
			// panel16
			//
			resources.ApplyResources(this.panel16, "panel16");
			this.panel16.Name = "panel16";
			//
			// panel3
			//
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Controls.Add(this.panelCameraTrigger);
			this.panel3.Controls.Add(this.panelPirCamera);
			this.panel3.Controls.Add(this.panelShockSensitivity);
			this.panel3.Controls.Add(this.panelBzSeismicHighTempAlarm);
			this.panel3.Controls.Add(this.panelBzSeismicLowTempAlarm);
			this.panel3.Controls.Add(this.panelBzSeismicTemperature);
			this.panel3.Controls.Add(this.panelBzSeismicExplosionSensitivity);
			this.panel3.Controls.Add(this.panelBzSeismicInterferenceTime);
			this.panel3.Controls.Add(this.panelBzSeismicSensivity);
			this.panel3.Controls.Add(this.panelX73ShutterPulses);
			this.panel3.Controls.Add(this.panelX73InputResponseTime);
			this.panel3.Controls.Add(this.panelMwSensivity);
			this.panel3.Controls.Add(this.panelX73Input2Termination);
			this.panel3.Controls.Add(this.panelX73Input1Termination);
			this.panel3.Controls.Add(this.panelSecondaryAlarm);
			this.panel3.Controls.Add(this.panelInputProtectionTamper);
			this.panel3.Controls.Add(this.panelX73AntiSabotage);
			this.panel3.Controls.Add(this.panelX73AlarmHoldOn);
			this.panel3.Controls.Add(this.panelX73MagnetEnable);
			this.panel3.Controls.Add(this.panelSmokeDetectorOperationMode);
			this.panel3.Controls.Add(this.panelSensitivity2WayDetector);
			this.panel3.Controls.Add(this.panelDetectionMode);
			this.panel3.Controls.Add(this.panelPresence);
			this.panel3.Controls.Add(this.DispositionSensorPanel);
			this.panel3.Controls.Add(this.panelAntiMask2WayWirelessDetector);
			this.panel3.Controls.Add(this.panelLedEnabled);
			this.panel3.Controls.Add(this.ProxAntiMaskPanel);
			this.panel3.Controls.Add(this.SwayPanel);
			this.panel3.Controls.Add(this.GreenLinePanel);
			this.panel3.Controls.Add(this.AudioMicrowaveBypassPanel);
			this.panel3.Controls.Add(this.ActPanel);
			this.panel3.Controls.Add(this.ArmDisarmPanel);
			this.panel3.Controls.Add(this.AntiMaskBusDetectorPanel);
			this.panel3.Controls.Add(this.AbortAlarmPanel);
			this.panel3.Controls.Add(this.ForcedArmPanel);
			this.panel3.Controls.Add(this.SelfTestPanel);
			this.panel3.Controls.Add(this.AuxiliaryRelayTimePanel);
			this.panel3.Controls.Add(this.AuxiliaryRelayModePanel);
			this.panel3.Controls.Add(this.LensTypePanel);
			this.panel3.Controls.Add(this.AlarmLogicPanel);
			this.panel3.Controls.Add(this.MwRangePanel);
			this.panel3.Controls.Add(this.PanelSensitivityBusZoneDetector);
			this.panel3.Controls.Add(this.LedsPanel);
			this.panel3.Controls.Add(this.WiredPanel);
			this.panel3.Controls.Add(this.WirelessPanel);
			this.panel3.Controls.Add(this.CommonPanel);
			this.panel3.Controls.Add(this.DetectorTypePanel);
			this.panel3.Name = "panel3";
			//
			// panelCameraTrigger
			//
			this.panelCameraTrigger.Controls.Add(this.checkedListBoxFollowZone);
			this.panelCameraTrigger.Controls.Add(this.checkBoxConfirmedAlarm);
			this.panelCameraTrigger.Controls.Add(this.checkBoxNoAct);
			this.panelCameraTrigger.Controls.Add(this.checkBoxTamper);
			this.panelCameraTrigger.Controls.Add(this.checkBoxIntruder);
			this.panelCameraTrigger.Controls.Add(this.checkBoxEmergency);
			this.panelCameraTrigger.Controls.Add(this.checkBoxFire);
			this.panelCameraTrigger.Controls.Add(this.checkBoxPanic);
			this.panelCameraTrigger.Controls.Add(this.checkBoxDuress);
			this.panelCameraTrigger.Controls.Add(this.labelFollowZone);
			this.panelCameraTrigger.Controls.Add(this.labelTypeFollowPartition);
			this.panelCameraTrigger.Controls.Add(this.labelTypeFollowSystem);
			this.panelCameraTrigger.Controls.Add(this.labelCameraTrigger);
			resources.ApplyResources(this.panelCameraTrigger, "panelCameraTrigger");
			this.panelCameraTrigger.Name = "panelCameraTrigger";
			//
			// checkedListBoxFollowZone
			//
			resources.ApplyResources(this.checkedListBoxFollowZone, "checkedListBoxFollowZone");
			this.checkedListBoxFollowZone.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkedListBoxFollowZone.FormattingEnabled = true;
			this.checkedListBoxFollowZone.Name = "checkedListBoxFollowZone";
			this.checkedListBoxFollowZone.CheckOnClick = true;
			//
			// contextMenuStripControlBased
			//
			this.contextMenuStripControlBased.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.sendControlBasedToolStripMenuItem,
			this.receiveControlBasedToolStripMenuItem,
			this.toolStripMenuItem1,
			this.restoreDefaultsControlBasedToolStripMenuItem,
			this.toolStripSeparator2,
			this.copyTextControlBasedToolStripMenuItem});
			resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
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
			// toolStripSeparator2
			//
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			//
			// copyTextControlBasedToolStripMenuItem
			//
			this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
			resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
			//
			// checkBoxConfirmedAlarm
			//
			resources.ApplyResources(this.checkBoxConfirmedAlarm, "checkBoxConfirmedAlarm");
			this.checkBoxConfirmedAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxConfirmedAlarm.Name = "checkBoxConfirmedAlarm";
			this.checkBoxConfirmedAlarm.UseVisualStyleBackColor = true;
			//
			// checkBoxNoAct
			//
			resources.ApplyResources(this.checkBoxNoAct, "checkBoxNoAct");
			this.checkBoxNoAct.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxNoAct.Name = "checkBoxNoAct";
			this.checkBoxNoAct.UseVisualStyleBackColor = true;
			//
			// checkBoxTamper
			//
			resources.ApplyResources(this.checkBoxTamper, "checkBoxTamper");
			this.checkBoxTamper.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxTamper.Name = "checkBoxTamper";
			this.checkBoxTamper.UseVisualStyleBackColor = true;
			//
			// checkBoxIntruder
			//
			resources.ApplyResources(this.checkBoxIntruder, "checkBoxIntruder");
			this.checkBoxIntruder.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxIntruder.Name = "checkBoxIntruder";
			this.checkBoxIntruder.UseVisualStyleBackColor = true;
			//
			// checkBoxEmergency
			//
			resources.ApplyResources(this.checkBoxEmergency, "checkBoxEmergency");
			this.checkBoxEmergency.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxEmergency.Name = "checkBoxEmergency";
			this.checkBoxEmergency.UseVisualStyleBackColor = true;
			//
			// checkBoxFire
			//
			resources.ApplyResources(this.checkBoxFire, "checkBoxFire");
			this.checkBoxFire.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxFire.Name = "checkBoxFire";
			this.checkBoxFire.UseVisualStyleBackColor = true;
			//
			// checkBoxPanic
			//
			resources.ApplyResources(this.checkBoxPanic, "checkBoxPanic");
			this.checkBoxPanic.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxPanic.Name = "checkBoxPanic";
			this.checkBoxPanic.UseVisualStyleBackColor = true;
			//
			// checkBoxDuress
			//
			resources.ApplyResources(this.checkBoxDuress, "checkBoxDuress");
			this.checkBoxDuress.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxDuress.Name = "checkBoxDuress";
			this.checkBoxDuress.UseVisualStyleBackColor = true;
			//
			// labelFollowZone
			//
			resources.ApplyResources(this.labelFollowZone, "labelFollowZone");
			this.labelFollowZone.Name = "labelFollowZone";
			//
			// labelTypeFollowPartition
			//
			resources.ApplyResources(this.labelTypeFollowPartition, "labelTypeFollowPartition");
			this.labelTypeFollowPartition.Name = "labelTypeFollowPartition";
			//
			// labelTypeFollowSystem
			//
			resources.ApplyResources(this.labelTypeFollowSystem, "labelTypeFollowSystem");
			this.labelTypeFollowSystem.Name = "labelTypeFollowSystem";
			//
			// labelCameraTrigger
			//
			resources.ApplyResources(this.labelCameraTrigger, "labelCameraTrigger");
			this.labelCameraTrigger.Name = "labelCameraTrigger";
			//
			// panelPirCamera
			//
			this.panelPirCamera.Controls.Add(this.UpDownImagesAtAlarm);
			this.panelPirCamera.Controls.Add(this.checkBoxImagePreAlarm);
			this.panelPirCamera.Controls.Add(this.checkBoxColoredImage);
			this.panelPirCamera.Controls.Add(this.labelImageQuality);
			this.panelPirCamera.Controls.Add(this.comboBoxImageQuality);
			this.panelPirCamera.Controls.Add(this.labelImageInterval);
			this.panelPirCamera.Controls.Add(this.comboBoxImageInterval);
			this.panelPirCamera.Controls.Add(this.labelImageResolution);
			this.panelPirCamera.Controls.Add(this.comboBoxImageResolution);
			this.panelPirCamera.Controls.Add(this.labelImagesAtAlarm);
			this.panelPirCamera.Controls.Add(this.labelCameraParameters);
			resources.ApplyResources(this.panelPirCamera, "panelPirCamera");
			this.panelPirCamera.Name = "panelPirCamera";
			//
			// UpDownImagesAtAlarm
			//
			this.UpDownImagesAtAlarm.AutoSizeHeight = true;
			this.UpDownImagesAtAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
			this.UpDownImagesAtAlarm.DecimalPlaces = 0;
			resources.ApplyResources(this.UpDownImagesAtAlarm, "UpDownImagesAtAlarm");
			this.UpDownImagesAtAlarm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.UpDownImagesAtAlarm.Maximum = new decimal(new int[] {
				100,
				0,
				0,
				0});
			this.UpDownImagesAtAlarm.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.UpDownImagesAtAlarm.Name = "UpDownImagesAtAlarm";
			this.UpDownImagesAtAlarm.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
			this.UpDownImagesAtAlarm.Value = new decimal(new int[] {
				0,
				0,
				0,
				0});
			//
			// checkBoxImagePreAlarm
			//
			resources.ApplyResources(this.checkBoxImagePreAlarm, "checkBoxImagePreAlarm");
			this.checkBoxImagePreAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxImagePreAlarm.Name = "checkBoxImagePreAlarm";
			this.checkBoxImagePreAlarm.UseVisualStyleBackColor = true;
			//
			// checkBoxColoredImage
			//
			resources.ApplyResources(this.checkBoxColoredImage, "checkBoxColoredImage");
			this.checkBoxColoredImage.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxColoredImage.Name = "checkBoxColoredImage";
			this.checkBoxColoredImage.UseVisualStyleBackColor = true;
			//
			// labelImageQuality
			//
			resources.ApplyResources(this.labelImageQuality, "labelImageQuality");
			this.labelImageQuality.Name = "labelImageQuality";
			//
			// comboBoxImageQuality
			//
			this.comboBoxImageQuality.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxImageQuality.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxImageQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxImageQuality.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxImageQuality.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxImageQuality, "comboBoxImageQuality");
			this.comboBoxImageQuality.Name = "comboBoxImageQuality";
			//
			// labelImageInterval
			//
			resources.ApplyResources(this.labelImageInterval, "labelImageInterval");
			this.labelImageInterval.Name = "labelImageInterval";
			//
			// comboBoxImageInterval
			//
			this.comboBoxImageInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxImageInterval.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxImageInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxImageInterval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxImageInterval.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxImageInterval, "comboBoxImageInterval");
			this.comboBoxImageInterval.Name = "comboBoxImageInterval";
			//
			// labelImageResolution
			//
			resources.ApplyResources(this.labelImageResolution, "labelImageResolution");
			this.labelImageResolution.Name = "labelImageResolution";
			//
			// comboBoxImageResolution
			//
			this.comboBoxImageResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxImageResolution.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxImageResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxImageResolution.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxImageResolution.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxImageResolution, "comboBoxImageResolution");
			this.comboBoxImageResolution.Name = "comboBoxImageResolution";
			//
			// labelImagesAtAlarm
			//
			resources.ApplyResources(this.labelImagesAtAlarm, "labelImagesAtAlarm");
			this.labelImagesAtAlarm.Name = "labelImagesAtAlarm";
			//
			// labelCameraParameters
			//
			resources.ApplyResources(this.labelCameraParameters, "labelCameraParameters");
			this.labelCameraParameters.Name = "labelCameraParameters";
			//
			// panelMwSensivity
			//
			this.panelMwSensivity.Controls.Add(this.labelMwSensivity);
			this.panelMwSensivity.Controls.Add(this.comboBoxMwSensivity);
			resources.ApplyResources(this.panelMwSensivity, "panelMwSensivity");
			this.panelMwSensivity.Name = "panelMwSensivity";
			//
			// labelMwSensivity
			//
			resources.ApplyResources(this.labelMwSensivity, "labelMwSensivity");
			this.labelMwSensivity.Name = "labelMwSensivity";
			//
			// comboBoxMwSensivity
			//
			this.comboBoxMwSensivity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxMwSensivity.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxMwSensivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMwSensivity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxMwSensivity.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxMwSensivity, "comboBoxMwSensivity");
			this.comboBoxMwSensivity.Name = "comboBoxMwSensivity";
			//
			// panelBzSeismicHighTempAlarm
			//
			this.panelBzSeismicHighTempAlarm.Controls.Add(this.rangedNumericUpDownBzSeismicHighTempAlarm);
			this.panelBzSeismicHighTempAlarm.Controls.Add(this.labelBzSeismicHighTempAlarm);
			resources.ApplyResources(this.panelBzSeismicHighTempAlarm, "panelBzSeismicHighTempAlarm");
			this.panelBzSeismicHighTempAlarm.Name = "panelBzSeismicHighTempAlarm";
			//
			// rangedNumericUpDownBzSeismicHighTempAlarm
			//
			this.rangedNumericUpDownBzSeismicHighTempAlarm.AutoSizeHeight = true;
			this.rangedNumericUpDownBzSeismicHighTempAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
			this.rangedNumericUpDownBzSeismicHighTempAlarm.DecimalPlaces = 0;
			resources.ApplyResources(this.rangedNumericUpDownBzSeismicHighTempAlarm, "rangedNumericUpDownBzSeismicHighTempAlarm");
			this.rangedNumericUpDownBzSeismicHighTempAlarm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.rangedNumericUpDownBzSeismicHighTempAlarm.Maximum = new decimal(new int[] {
				100,
				0,
				0,
				0});
			this.rangedNumericUpDownBzSeismicHighTempAlarm.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.rangedNumericUpDownBzSeismicHighTempAlarm.Name = "rangedNumericUpDownBzSeismicHighTempAlarm";
			this.rangedNumericUpDownBzSeismicHighTempAlarm.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
			this.rangedNumericUpDownBzSeismicHighTempAlarm.Value = new decimal(new int[] {
				0,
				0,
				0,
				0});
			//
			// labelBzSeismicHighTempAlarm
			//
			resources.ApplyResources(this.labelBzSeismicHighTempAlarm, "labelBzSeismicHighTempAlarm");
			this.labelBzSeismicHighTempAlarm.Name = "labelBzSeismicHighTempAlarm";
			//
			// panelBzSeismicLowTempAlarm
			//
			this.panelBzSeismicLowTempAlarm.Controls.Add(this.rangedNumericUpDownBzSeismicLowTempAlarm);
			this.panelBzSeismicLowTempAlarm.Controls.Add(this.labelBzSeismicLowTempAlarm);
			resources.ApplyResources(this.panelBzSeismicLowTempAlarm, "panelBzSeismicLowTempAlarm");
			this.panelBzSeismicLowTempAlarm.Name = "panelBzSeismicLowTempAlarm";
			//
			// rangedNumericUpDownBzSeismicLowTempAlarm
			//
			this.rangedNumericUpDownBzSeismicLowTempAlarm.AutoSizeHeight = true;
			this.rangedNumericUpDownBzSeismicLowTempAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
			this.rangedNumericUpDownBzSeismicLowTempAlarm.DecimalPlaces = 0;
			resources.ApplyResources(this.rangedNumericUpDownBzSeismicLowTempAlarm, "rangedNumericUpDownBzSeismicLowTempAlarm");
			this.rangedNumericUpDownBzSeismicLowTempAlarm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.rangedNumericUpDownBzSeismicLowTempAlarm.Maximum = new decimal(new int[] {
				100,
				0,
				0,
				0});
			this.rangedNumericUpDownBzSeismicLowTempAlarm.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.rangedNumericUpDownBzSeismicLowTempAlarm.Name = "rangedNumericUpDownBzSeismicLowTempAlarm";
			this.rangedNumericUpDownBzSeismicLowTempAlarm.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
			this.rangedNumericUpDownBzSeismicLowTempAlarm.Value = new decimal(new int[] {
				0,
				0,
				0,
				0});
			//
			// labelBzSeismicLowTempAlarm
			//
			resources.ApplyResources(this.labelBzSeismicLowTempAlarm, "labelBzSeismicLowTempAlarm");
			this.labelBzSeismicLowTempAlarm.Name = "labelBzSeismicLowTempAlarm";
			//
			// panelBzSeismicTemperature
			//
			this.panelBzSeismicTemperature.Controls.Add(this.labelBzSeismicTemperature);
			this.panelBzSeismicTemperature.Controls.Add(this.comboBoxBzSeismicTemperature);
			resources.ApplyResources(this.panelBzSeismicTemperature, "panelBzSeismicTemperature");
			this.panelBzSeismicTemperature.Name = "panelBzSeismicTemperature";
			//
			// labelBzSeismicTemperature
			//
			resources.ApplyResources(this.labelBzSeismicTemperature, "labelBzSeismicTemperature");
			this.labelBzSeismicTemperature.Name = "labelBzSeismicTemperature";
			//
			// comboBoxBzSeismicTemperature
			//
			this.comboBoxBzSeismicTemperature.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxBzSeismicTemperature.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxBzSeismicTemperature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxBzSeismicTemperature.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxBzSeismicTemperature.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxBzSeismicTemperature, "comboBoxBzSeismicTemperature");
			this.comboBoxBzSeismicTemperature.Name = "comboBoxBzSeismicTemperature";
			//
			// panelBzSeismicExplosionSensitivity
			//
			this.panelBzSeismicExplosionSensitivity.Controls.Add(this.labelBzSeismicExplosionSensitivity);
			this.panelBzSeismicExplosionSensitivity.Controls.Add(this.comboBoxBzSeismicExplosionSensitivity);
			resources.ApplyResources(this.panelBzSeismicExplosionSensitivity, "panelBzSeismicExplosionSensitivity");
			this.panelBzSeismicExplosionSensitivity.Name = "panelBzSeismicExplosionSensitivity";
			//
			// labelBzSeismicExplosionSensitivity
			//
			resources.ApplyResources(this.labelBzSeismicExplosionSensitivity, "labelBzSeismicExplosionSensitivity");
			this.labelBzSeismicExplosionSensitivity.Name = "labelBzSeismicExplosionSensitivity";
			//
			// comboBoxBzSeismicExplosionSensitivity
			//
			this.comboBoxBzSeismicExplosionSensitivity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxBzSeismicExplosionSensitivity.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxBzSeismicExplosionSensitivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxBzSeismicExplosionSensitivity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxBzSeismicExplosionSensitivity.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxBzSeismicExplosionSensitivity, "comboBoxBzSeismicExplosionSensitivity");
			this.comboBoxBzSeismicExplosionSensitivity.Name = "comboBoxBzSeismicExplosionSensitivity";
			//
			// panelBzSeismicInterferenceTime
			//
			this.panelBzSeismicInterferenceTime.Controls.Add(this.labelBzSeismicInterferenceTime);
			this.panelBzSeismicInterferenceTime.Controls.Add(this.comboBoxBzSeismicInterferenceTime);
			resources.ApplyResources(this.panelBzSeismicInterferenceTime, "panelBzSeismicInterferenceTime");
			this.panelBzSeismicInterferenceTime.Name = "panelBzSeismicInterferenceTime";
			//
			// labelBzSeismicInterferenceTime
			//
			resources.ApplyResources(this.labelBzSeismicInterferenceTime, "labelBzSeismicInterferenceTime");
			this.labelBzSeismicInterferenceTime.Name = "labelBzSeismicInterferenceTime";
			//
			// comboBoxBzSeismicInterferenceTime
			//
			this.comboBoxBzSeismicInterferenceTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxBzSeismicInterferenceTime.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxBzSeismicInterferenceTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxBzSeismicInterferenceTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxBzSeismicInterferenceTime.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxBzSeismicInterferenceTime, "comboBoxBzSeismicInterferenceTime");
			this.comboBoxBzSeismicInterferenceTime.Name = "comboBoxBzSeismicInterferenceTime";
			//
			// panelBzSeismicSensivity
			//
			this.panelBzSeismicSensivity.Controls.Add(this.labelBzSeismicSensitivity);
			this.panelBzSeismicSensivity.Controls.Add(this.comboBoxBzSeismicSensitivity);
			resources.ApplyResources(this.panelBzSeismicSensivity, "panelBzSeismicSensivity");
			this.panelBzSeismicSensivity.Name = "panelBzSeismicSensivity";
			//
			// labelBzSeismicSensitivity
			//
			resources.ApplyResources(this.labelBzSeismicSensitivity, "labelBzSeismicSensitivity");
			this.labelBzSeismicSensitivity.Name = "labelBzSeismicSensitivity";
			//
			// comboBoxBzSeismicSensitivity
			//
			this.comboBoxBzSeismicSensitivity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxBzSeismicSensitivity.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxBzSeismicSensitivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxBzSeismicSensitivity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxBzSeismicSensitivity.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxBzSeismicSensitivity, "comboBoxBzSeismicSensitivity");
			this.comboBoxBzSeismicSensitivity.Name = "comboBoxBzSeismicSensitivity";
			//
			// panelX73ShutterPulses
			//
			this.panelX73ShutterPulses.Controls.Add(this.upDownX73ShutterPulses);
			this.panelX73ShutterPulses.Controls.Add(this.labelX73ShutterPulses);
			resources.ApplyResources(this.panelX73ShutterPulses, "panelX73ShutterPulses");
			this.panelX73ShutterPulses.Name = "panelX73ShutterPulses";
			//
			// upDownX73ShutterPulses
			//
			this.upDownX73ShutterPulses.AutoSizeHeight = true;
			this.upDownX73ShutterPulses.ContextMenuStrip = this.contextMenuStripControlBased;
			this.upDownX73ShutterPulses.DecimalPlaces = 0;
			resources.ApplyResources(this.upDownX73ShutterPulses, "upDownX73ShutterPulses");
			this.upDownX73ShutterPulses.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.upDownX73ShutterPulses.Maximum = new decimal(new int[] {
				100,
				0,
				0,
				0});
			this.upDownX73ShutterPulses.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.upDownX73ShutterPulses.Name = "upDownX73ShutterPulses";
			this.upDownX73ShutterPulses.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
			this.upDownX73ShutterPulses.Value = new decimal(new int[] {
				0,
				0,
				0,
				0});
			//
			// labelX73ShutterPulses
			//
			resources.ApplyResources(this.labelX73ShutterPulses, "labelX73ShutterPulses");
			this.labelX73ShutterPulses.Name = "labelX73ShutterPulses";
			//
			// panelX73InputResponseTime
			//
			this.panelX73InputResponseTime.Controls.Add(this.comboBoxX73InputResponseTime);
			this.panelX73InputResponseTime.Controls.Add(this.labelX73InputResponseTime);
			resources.ApplyResources(this.panelX73InputResponseTime, "panelX73InputResponseTime");
			this.panelX73InputResponseTime.Name = "panelX73InputResponseTime";
			//
			// comboBoxX73InputResponseTime
			//
			this.comboBoxX73InputResponseTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxX73InputResponseTime.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxX73InputResponseTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxX73InputResponseTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxX73InputResponseTime.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxX73InputResponseTime, "comboBoxX73InputResponseTime");
			this.comboBoxX73InputResponseTime.Name = "comboBoxX73InputResponseTime";
			//
			// labelX73InputResponseTime
			//
			resources.ApplyResources(this.labelX73InputResponseTime, "labelX73InputResponseTime");
			this.labelX73InputResponseTime.Name = "labelX73InputResponseTime";
			//
			// panelX73Input2Termination
			//
			this.panelX73Input2Termination.Controls.Add(this.comboBoxX73Input2Termination);
			this.panelX73Input2Termination.Controls.Add(this.labelX73Input2Termination);
			resources.ApplyResources(this.panelX73Input2Termination, "panelX73Input2Termination");
			this.panelX73Input2Termination.Name = "panelX73Input2Termination";
			//
			// comboBoxX73Input2Termination
			//
			this.comboBoxX73Input2Termination.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxX73Input2Termination.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxX73Input2Termination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxX73Input2Termination.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxX73Input2Termination.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxX73Input2Termination, "comboBoxX73Input2Termination");
			this.comboBoxX73Input2Termination.Name = "comboBoxX73Input2Termination";
			this.comboBoxX73Input2Termination.SelectedIndexChanged += new System.EventHandler(this.comboBoxX73Input2Termination_SelectedIndexChanged);
			//
			// labelX73Input2Termination
			//
			resources.ApplyResources(this.labelX73Input2Termination, "labelX73Input2Termination");
			this.labelX73Input2Termination.Name = "labelX73Input2Termination";
			//
			// panelX73Input1Termination
			//
			this.panelX73Input1Termination.Controls.Add(this.comboBoxX73Input1Termination);
			this.panelX73Input1Termination.Controls.Add(this.labelX73Input1Termination);
			resources.ApplyResources(this.panelX73Input1Termination, "panelX73Input1Termination");
			this.panelX73Input1Termination.Name = "panelX73Input1Termination";
			//
			// comboBoxX73Input1Termination
			//
			this.comboBoxX73Input1Termination.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxX73Input1Termination.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxX73Input1Termination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxX73Input1Termination.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxX73Input1Termination.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxX73Input1Termination, "comboBoxX73Input1Termination");
			this.comboBoxX73Input1Termination.Name = "comboBoxX73Input1Termination";
			this.comboBoxX73Input1Termination.SelectedIndexChanged += new System.EventHandler(this.comboBoxX73Input1Termination_SelectedIndexChanged);
			//
			// labelX73Input1Termination
			//
			resources.ApplyResources(this.labelX73Input1Termination, "labelX73Input1Termination");
			this.labelX73Input1Termination.Name = "labelX73Input1Termination";
			//
			// panelX73AntiSabotage
			//
			this.panelX73AntiSabotage.Controls.Add(this.checkBoxX73AntiSabotage);
			resources.ApplyResources(this.panelX73AntiSabotage, "panelX73AntiSabotage");
			this.panelX73AntiSabotage.Name = "panelX73AntiSabotage";
			//
			// checkBoxX73AntiSabotage
			//
			resources.ApplyResources(this.checkBoxX73AntiSabotage, "checkBoxX73AntiSabotage");
			this.checkBoxX73AntiSabotage.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxX73AntiSabotage.Name = "checkBoxX73AntiSabotage";
			this.checkBoxX73AntiSabotage.UseVisualStyleBackColor = true;
			//
			// panelX73AlarmHoldOn
			//
			this.panelX73AlarmHoldOn.Controls.Add(this.checkBoxX73AlarmHoldOn);
			resources.ApplyResources(this.panelX73AlarmHoldOn, "panelX73AlarmHoldOn");
			this.panelX73AlarmHoldOn.Name = "panelX73AlarmHoldOn";
			//
			// checkBoxX73AlarmHoldOn
			//
			resources.ApplyResources(this.checkBoxX73AlarmHoldOn, "checkBoxX73AlarmHoldOn");
			this.checkBoxX73AlarmHoldOn.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxX73AlarmHoldOn.Name = "checkBoxX73AlarmHoldOn";
			this.checkBoxX73AlarmHoldOn.UseVisualStyleBackColor = true;
			//
			// panelX73MagnetEnable
			//
			this.panelX73MagnetEnable.Controls.Add(this.checkBoxX73MagnetEnable);
			resources.ApplyResources(this.panelX73MagnetEnable, "panelX73MagnetEnable");
			this.panelX73MagnetEnable.Name = "panelX73MagnetEnable";
			//
			// checkBoxX73MagnetEnable
			//
			resources.ApplyResources(this.checkBoxX73MagnetEnable, "checkBoxX73MagnetEnable");
			this.checkBoxX73MagnetEnable.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxX73MagnetEnable.Name = "checkBoxX73MagnetEnable";
			this.checkBoxX73MagnetEnable.UseVisualStyleBackColor = true;
			//
			// panelSmokeDetectorOperationMode
			//
			this.panelSmokeDetectorOperationMode.Controls.Add(this.comboBoxSmokeDetectorOperationMode);
			this.panelSmokeDetectorOperationMode.Controls.Add(this.labelSmokeDetectorOperationMode);
			resources.ApplyResources(this.panelSmokeDetectorOperationMode, "panelSmokeDetectorOperationMode");
			this.panelSmokeDetectorOperationMode.Name = "panelSmokeDetectorOperationMode";
			//
			// comboBoxSmokeDetectorOperationMode
			//
			this.comboBoxSmokeDetectorOperationMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxSmokeDetectorOperationMode.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxSmokeDetectorOperationMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSmokeDetectorOperationMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxSmokeDetectorOperationMode.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxSmokeDetectorOperationMode, "comboBoxSmokeDetectorOperationMode");
			this.comboBoxSmokeDetectorOperationMode.Name = "comboBoxSmokeDetectorOperationMode";
			//
			// labelSmokeDetectorOperationMode
			//
			resources.ApplyResources(this.labelSmokeDetectorOperationMode, "labelSmokeDetectorOperationMode");
			this.labelSmokeDetectorOperationMode.Name = "labelSmokeDetectorOperationMode";
			//
			// panelSensitivity2WayDetector
			//
			this.panelSensitivity2WayDetector.Controls.Add(this.comboBoxSensitivity);
			this.panelSensitivity2WayDetector.Controls.Add(this.labelSensitivity);
			resources.ApplyResources(this.panelSensitivity2WayDetector, "panelSensitivity2WayDetector");
			this.panelSensitivity2WayDetector.Name = "panelSensitivity2WayDetector";
			//
			// comboBoxSensitivity
			//
			this.comboBoxSensitivity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxSensitivity.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxSensitivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSensitivity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxSensitivity.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxSensitivity, "comboBoxSensitivity");
			this.comboBoxSensitivity.Name = "comboBoxSensitivity";
			//
			// labelSensitivity
			//
			resources.ApplyResources(this.labelSensitivity, "labelSensitivity");
			this.labelSensitivity.Name = "labelSensitivity";
			//
			// panelDetectionMode
			//
			this.panelDetectionMode.Controls.Add(this.comboBoxDetectionMode);
			this.panelDetectionMode.Controls.Add(this.label3);
			resources.ApplyResources(this.panelDetectionMode, "panelDetectionMode");
			this.panelDetectionMode.Name = "panelDetectionMode";
			//
			// comboBoxDetectionMode
			//
			this.comboBoxDetectionMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxDetectionMode.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxDetectionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDetectionMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxDetectionMode.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxDetectionMode, "comboBoxDetectionMode");
			this.comboBoxDetectionMode.Name = "comboBoxDetectionMode";
			//
			// label3
			//
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			//
			// panelPresence
			//
			this.panelPresence.Controls.Add(this.checkBoxPresence);
			resources.ApplyResources(this.panelPresence, "panelPresence");
			this.panelPresence.Name = "panelPresence";
			//
			// checkBoxPresence
			//
			resources.ApplyResources(this.checkBoxPresence, "checkBoxPresence");
			this.checkBoxPresence.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxPresence.Name = "checkBoxPresence";
			this.checkBoxPresence.UseVisualStyleBackColor = true;
			//
			// DispositionSensorPanel
			//
			this.DispositionSensorPanel.Controls.Add(this.DispositionSensorCheckBox);
			resources.ApplyResources(this.DispositionSensorPanel, "DispositionSensorPanel");
			this.DispositionSensorPanel.Name = "DispositionSensorPanel";
			//
			// DispositionSensorCheckBox
			//
			resources.ApplyResources(this.DispositionSensorCheckBox, "DispositionSensorCheckBox");
			this.DispositionSensorCheckBox.ContextMenuStrip = this.contextMenuStripControlBased;
			this.DispositionSensorCheckBox.Name = "DispositionSensorCheckBox";
			this.DispositionSensorCheckBox.UseVisualStyleBackColor = true;
			//
			// panelAntiMask2WayWirelessDetector
			//
			this.panelAntiMask2WayWirelessDetector.Controls.Add(this.checkBoxAntiMask2WayWirelessDetector);
			resources.ApplyResources(this.panelAntiMask2WayWirelessDetector, "panelAntiMask2WayWirelessDetector");
			this.panelAntiMask2WayWirelessDetector.Name = "panelAntiMask2WayWirelessDetector";
			//
			// checkBoxAntiMask2WayWirelessDetector
			//
			resources.ApplyResources(this.checkBoxAntiMask2WayWirelessDetector, "checkBoxAntiMask2WayWirelessDetector");
			this.checkBoxAntiMask2WayWirelessDetector.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxAntiMask2WayWirelessDetector.Name = "checkBoxAntiMask2WayWirelessDetector";
			this.checkBoxAntiMask2WayWirelessDetector.UseVisualStyleBackColor = true;
			//
			// panelLedEnabled
			//
			this.panelLedEnabled.Controls.Add(this.checkBoxLedEnabled);
			resources.ApplyResources(this.panelLedEnabled, "panelLedEnabled");
			this.panelLedEnabled.Name = "panelLedEnabled";
			//
			// checkBoxLedEnabled
			//
			resources.ApplyResources(this.checkBoxLedEnabled, "checkBoxLedEnabled");
			this.checkBoxLedEnabled.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxLedEnabled.Name = "checkBoxLedEnabled";
			this.checkBoxLedEnabled.UseVisualStyleBackColor = true;
			//
			// ProxAntiMaskPanel
			//
			this.ProxAntiMaskPanel.Controls.Add(this.ProxAntiMaskCheckBox);
			resources.ApplyResources(this.ProxAntiMaskPanel, "ProxAntiMaskPanel");
			this.ProxAntiMaskPanel.Name = "ProxAntiMaskPanel";
			//
			// ProxAntiMaskCheckBox
			//
			resources.ApplyResources(this.ProxAntiMaskCheckBox, "ProxAntiMaskCheckBox");
			this.ProxAntiMaskCheckBox.ContextMenuStrip = this.contextMenuStripControlBased;
			this.ProxAntiMaskCheckBox.Name = "ProxAntiMaskCheckBox";
			this.ProxAntiMaskCheckBox.UseVisualStyleBackColor = true;
			//
			// SwayPanel
			//
			this.SwayPanel.Controls.Add(this.SwayCheckBox);
			resources.ApplyResources(this.SwayPanel, "SwayPanel");
			this.SwayPanel.Name = "SwayPanel";
			//
			// SwayCheckBox
			//
			resources.ApplyResources(this.SwayCheckBox, "SwayCheckBox");
			this.SwayCheckBox.ContextMenuStrip = this.contextMenuStripControlBased;
			this.SwayCheckBox.Name = "SwayCheckBox";
			this.SwayCheckBox.UseVisualStyleBackColor = true;
			//
			// GreenLinePanel
			//
			this.GreenLinePanel.Controls.Add(this.GreenLineCheckBox);
			resources.ApplyResources(this.GreenLinePanel, "GreenLinePanel");
			this.GreenLinePanel.Name = "GreenLinePanel";
			//
			// GreenLineCheckBox
			//
			resources.ApplyResources(this.GreenLineCheckBox, "GreenLineCheckBox");
			this.GreenLineCheckBox.ContextMenuStrip = this.contextMenuStripControlBased;
			this.GreenLineCheckBox.Name = "GreenLineCheckBox";
			this.GreenLineCheckBox.UseVisualStyleBackColor = true;
			//
			// AudioMicrowaveBypassPanel
			//
			this.AudioMicrowaveBypassPanel.Controls.Add(this.AutoMicrowaveBypassCheckBox);
			resources.ApplyResources(this.AudioMicrowaveBypassPanel, "AudioMicrowaveBypassPanel");
			this.AudioMicrowaveBypassPanel.Name = "AudioMicrowaveBypassPanel";
			//
			// AutoMicrowaveBypassCheckBox
			//
			resources.ApplyResources(this.AutoMicrowaveBypassCheckBox, "AutoMicrowaveBypassCheckBox");
			this.AutoMicrowaveBypassCheckBox.ContextMenuStrip = this.contextMenuStripControlBased;
			this.AutoMicrowaveBypassCheckBox.Name = "AutoMicrowaveBypassCheckBox";
			this.AutoMicrowaveBypassCheckBox.UseVisualStyleBackColor = true;
			//
			// ActPanel
			//
			this.ActPanel.Controls.Add(this.ActCheckBox);
			resources.ApplyResources(this.ActPanel, "ActPanel");
			this.ActPanel.Name = "ActPanel";
			//
			// ActCheckBox
			//
			resources.ApplyResources(this.ActCheckBox, "ActCheckBox");
			this.ActCheckBox.ContextMenuStrip = this.contextMenuStripControlBased;
			this.ActCheckBox.Name = "ActCheckBox";
			this.ActCheckBox.UseVisualStyleBackColor = true;
			//
			// ArmDisarmPanel
			//
			this.ArmDisarmPanel.Controls.Add(this.ArmDisarmCheckBox);
			resources.ApplyResources(this.ArmDisarmPanel, "ArmDisarmPanel");
			this.ArmDisarmPanel.Name = "ArmDisarmPanel";
			//
			// ArmDisarmCheckBox
			//
			resources.ApplyResources(this.ArmDisarmCheckBox, "ArmDisarmCheckBox");
			this.ArmDisarmCheckBox.ContextMenuStrip = this.contextMenuStripControlBased;
			this.ArmDisarmCheckBox.Name = "ArmDisarmCheckBox";
			this.ArmDisarmCheckBox.UseVisualStyleBackColor = true;
			//
			// AntiMaskBusDetectorPanel
			//
			this.AntiMaskBusDetectorPanel.Controls.Add(this.AntiMaskBusDetectorCheckBox);
			resources.ApplyResources(this.AntiMaskBusDetectorPanel, "AntiMaskBusDetectorPanel");
			this.AntiMaskBusDetectorPanel.Name = "AntiMaskBusDetectorPanel";
			//
			// AntiMaskBusDetectorCheckBox
			//
			resources.ApplyResources(this.AntiMaskBusDetectorCheckBox, "AntiMaskBusDetectorCheckBox");
			this.AntiMaskBusDetectorCheckBox.ContextMenuStrip = this.contextMenuStripControlBased;
			this.AntiMaskBusDetectorCheckBox.Name = "AntiMaskBusDetectorCheckBox";
			this.AntiMaskBusDetectorCheckBox.UseVisualStyleBackColor = true;
			//
			// AbortAlarmPanel
			//
			this.AbortAlarmPanel.Controls.Add(this.AbortAlarmCheckBox);
			resources.ApplyResources(this.AbortAlarmPanel, "AbortAlarmPanel");
			this.AbortAlarmPanel.Name = "AbortAlarmPanel";
			//
			// AbortAlarmCheckBox
			//
			resources.ApplyResources(this.AbortAlarmCheckBox, "AbortAlarmCheckBox");
			this.AbortAlarmCheckBox.ContextMenuStrip = this.contextMenuStripControlBased;
			this.AbortAlarmCheckBox.Name = "AbortAlarmCheckBox";
			this.AbortAlarmCheckBox.UseVisualStyleBackColor = true;
			//
			// ForcedArmPanel
			//
			this.ForcedArmPanel.Controls.Add(this.ForcedArmCheckBox);
			resources.ApplyResources(this.ForcedArmPanel, "ForcedArmPanel");
			this.ForcedArmPanel.Name = "ForcedArmPanel";
			//
			// ForcedArmCheckBox
			//
			resources.ApplyResources(this.ForcedArmCheckBox, "ForcedArmCheckBox");
			this.ForcedArmCheckBox.ContextMenuStrip = this.contextMenuStripControlBased;
			this.ForcedArmCheckBox.Name = "ForcedArmCheckBox";
			this.ForcedArmCheckBox.UseVisualStyleBackColor = true;
			//
			// SelfTestPanel
			//
			this.SelfTestPanel.Controls.Add(this.SelfTestComboBox);
			this.SelfTestPanel.Controls.Add(this.SelfTestLabel);
			resources.ApplyResources(this.SelfTestPanel, "SelfTestPanel");
			this.SelfTestPanel.Name = "SelfTestPanel";
			//
			// SelfTestComboBox
			//
			this.SelfTestComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.SelfTestComboBox.ContextMenuStrip = this.contextMenuStripControlBased;
			this.SelfTestComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SelfTestComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.SelfTestComboBox.FormattingEnabled = true;
			resources.ApplyResources(this.SelfTestComboBox, "SelfTestComboBox");
			this.SelfTestComboBox.Name = "SelfTestComboBox";
			//
			// SelfTestLabel
			//
			resources.ApplyResources(this.SelfTestLabel, "SelfTestLabel");
			this.SelfTestLabel.Name = "SelfTestLabel";
			//
			// AuxiliaryRelayTimePanel
			//
			this.AuxiliaryRelayTimePanel.Controls.Add(this.AuxiliaryRelayTimeLabel);
			this.AuxiliaryRelayTimePanel.Controls.Add(this.AuxiliaryRelayTimeComboBox);
			resources.ApplyResources(this.AuxiliaryRelayTimePanel, "AuxiliaryRelayTimePanel");
			this.AuxiliaryRelayTimePanel.Name = "AuxiliaryRelayTimePanel";
			//
			// AuxiliaryRelayTimeLabel
			//
			resources.ApplyResources(this.AuxiliaryRelayTimeLabel, "AuxiliaryRelayTimeLabel");
			this.AuxiliaryRelayTimeLabel.Name = "AuxiliaryRelayTimeLabel";
			//
			// AuxiliaryRelayTimeComboBox
			//
			this.AuxiliaryRelayTimeComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.AuxiliaryRelayTimeComboBox.ContextMenuStrip = this.contextMenuStripControlBased;
			this.AuxiliaryRelayTimeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AuxiliaryRelayTimeComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.AuxiliaryRelayTimeComboBox.FormattingEnabled = true;
			resources.ApplyResources(this.AuxiliaryRelayTimeComboBox, "AuxiliaryRelayTimeComboBox");
			this.AuxiliaryRelayTimeComboBox.Name = "AuxiliaryRelayTimeComboBox";
			//
			// AuxiliaryRelayModePanel
			//
			this.AuxiliaryRelayModePanel.Controls.Add(this.AuxiliaryRelayModeLabel);
			this.AuxiliaryRelayModePanel.Controls.Add(this.AuxiliaryRelayModeComboBox);
			resources.ApplyResources(this.AuxiliaryRelayModePanel, "AuxiliaryRelayModePanel");
			this.AuxiliaryRelayModePanel.Name = "AuxiliaryRelayModePanel";
			//
			// AuxiliaryRelayModeLabel
			//
			resources.ApplyResources(this.AuxiliaryRelayModeLabel, "AuxiliaryRelayModeLabel");
			this.AuxiliaryRelayModeLabel.Name = "AuxiliaryRelayModeLabel";
			//
			// AuxiliaryRelayModeComboBox
			//
			this.AuxiliaryRelayModeComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.AuxiliaryRelayModeComboBox.ContextMenuStrip = this.contextMenuStripControlBased;
			this.AuxiliaryRelayModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AuxiliaryRelayModeComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.AuxiliaryRelayModeComboBox.FormattingEnabled = true;
			resources.ApplyResources(this.AuxiliaryRelayModeComboBox, "AuxiliaryRelayModeComboBox");
			this.AuxiliaryRelayModeComboBox.Name = "AuxiliaryRelayModeComboBox";
			//
			// LensTypePanel
			//
			this.LensTypePanel.Controls.Add(this.LensTypeLabel);
			this.LensTypePanel.Controls.Add(this.LensTypeComboBox);
			resources.ApplyResources(this.LensTypePanel, "LensTypePanel");
			this.LensTypePanel.Name = "LensTypePanel";
			//
			// LensTypeLabel
			//
			resources.ApplyResources(this.LensTypeLabel, "LensTypeLabel");
			this.LensTypeLabel.Name = "LensTypeLabel";
			//
			// LensTypeComboBox
			//
			this.LensTypeComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.LensTypeComboBox.ContextMenuStrip = this.contextMenuStripControlBased;
			this.LensTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LensTypeComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.LensTypeComboBox.FormattingEnabled = true;
			resources.ApplyResources(this.LensTypeComboBox, "LensTypeComboBox");
			this.LensTypeComboBox.Name = "LensTypeComboBox";
			//
			// AlarmLogicPanel
			//
			this.AlarmLogicPanel.Controls.Add(this.AlarmLogicLabel);
			this.AlarmLogicPanel.Controls.Add(this.AlarmLogicComboBox);
			resources.ApplyResources(this.AlarmLogicPanel, "AlarmLogicPanel");
			this.AlarmLogicPanel.Name = "AlarmLogicPanel";
			//
			// AlarmLogicLabel
			//
			resources.ApplyResources(this.AlarmLogicLabel, "AlarmLogicLabel");
			this.AlarmLogicLabel.Name = "AlarmLogicLabel";
			//
			// AlarmLogicComboBox
			//
			this.AlarmLogicComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.AlarmLogicComboBox.ContextMenuStrip = this.contextMenuStripControlBased;
			this.AlarmLogicComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AlarmLogicComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.AlarmLogicComboBox.FormattingEnabled = true;
			resources.ApplyResources(this.AlarmLogicComboBox, "AlarmLogicComboBox");
			this.AlarmLogicComboBox.Name = "AlarmLogicComboBox";
			//
			// MwRangePanel
			//
			this.MwRangePanel.Controls.Add(this.MwRangeLabel);
			this.MwRangePanel.Controls.Add(this.MwRangeComboBox);
			resources.ApplyResources(this.MwRangePanel, "MwRangePanel");
			this.MwRangePanel.Name = "MwRangePanel";
			//
			// MwRangeLabel
			//
			resources.ApplyResources(this.MwRangeLabel, "MwRangeLabel");
			this.MwRangeLabel.Name = "MwRangeLabel";
			//
			// MwRangeComboBox
			//
			this.MwRangeComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.MwRangeComboBox.ContextMenuStrip = this.contextMenuStripControlBased;
			this.MwRangeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MwRangeComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.MwRangeComboBox.FormattingEnabled = true;
			resources.ApplyResources(this.MwRangeComboBox, "MwRangeComboBox");
			this.MwRangeComboBox.Name = "MwRangeComboBox";
			//
			// PanelSensitivityBusZoneDetector
			//
			this.PanelSensitivityBusZoneDetector.Controls.Add(this.SensitivityLabel);
			this.PanelSensitivityBusZoneDetector.Controls.Add(this.SensitivityComboBox);
			resources.ApplyResources(this.PanelSensitivityBusZoneDetector, "PanelSensitivityBusZoneDetector");
			this.PanelSensitivityBusZoneDetector.Name = "PanelSensitivityBusZoneDetector";
			//
			// SensitivityLabel
			//
			resources.ApplyResources(this.SensitivityLabel, "SensitivityLabel");
			this.SensitivityLabel.Name = "SensitivityLabel";
			//
			// SensitivityComboBox
			//
			this.SensitivityComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.SensitivityComboBox.ContextMenuStrip = this.contextMenuStripControlBased;
			this.SensitivityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SensitivityComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.SensitivityComboBox.FormattingEnabled = true;
			resources.ApplyResources(this.SensitivityComboBox, "SensitivityComboBox");
			this.SensitivityComboBox.Name = "SensitivityComboBox";
			//
			// LedsPanel
			//
			this.LedsPanel.Controls.Add(this.LedsComboBox);
			this.LedsPanel.Controls.Add(this.LedsLabel);
			resources.ApplyResources(this.LedsPanel, "LedsPanel");
			this.LedsPanel.Name = "LedsPanel";
			//
			// LedsComboBox
			//
			this.LedsComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.LedsComboBox.ContextMenuStrip = this.contextMenuStripControlBased;
			this.LedsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LedsComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.LedsComboBox.FormattingEnabled = true;
			resources.ApplyResources(this.LedsComboBox, "LedsComboBox");
			this.LedsComboBox.Name = "LedsComboBox";
			//
			// LedsLabel
			//
			resources.ApplyResources(this.LedsLabel, "LedsLabel");
			this.LedsLabel.Name = "LedsLabel";
			//
			// WiredPanel
			//
			this.WiredPanel.Controls.Add(this.PulsCountDomainUpDown);
			this.WiredPanel.Controls.Add(this.LoopResponseComboBox);
			this.WiredPanel.Controls.Add(this.LoopResponseLabel);
			this.WiredPanel.Controls.Add(this.PulseCountLabel);
			resources.ApplyResources(this.WiredPanel, "WiredPanel");
			this.WiredPanel.Name = "WiredPanel";
			//
			// PulsCountDomainUpDown
			//
			this.PulsCountDomainUpDown.AutoSizeHeight = true;
			this.PulsCountDomainUpDown.ContextMenuStrip = this.contextMenuStripControlBased;
			this.PulsCountDomainUpDown.DecimalPlaces = 0;
			resources.ApplyResources(this.PulsCountDomainUpDown, "PulsCountDomainUpDown");
			this.PulsCountDomainUpDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.PulsCountDomainUpDown.Maximum = new decimal(new int[] {
				100,
				0,
				0,
				0});
			this.PulsCountDomainUpDown.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.PulsCountDomainUpDown.Name = "PulsCountDomainUpDown";
			this.PulsCountDomainUpDown.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
			this.PulsCountDomainUpDown.Value = new decimal(new int[] {
				0,
				0,
				0,
				0});
			//
			// LoopResponseComboBox
			//
			this.LoopResponseComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.LoopResponseComboBox.ContextMenuStrip = this.contextMenuStripControlBased;
			this.LoopResponseComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LoopResponseComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.LoopResponseComboBox.FormattingEnabled = true;
			resources.ApplyResources(this.LoopResponseComboBox, "LoopResponseComboBox");
			this.LoopResponseComboBox.Name = "LoopResponseComboBox";
			//
			// LoopResponseLabel
			//
			resources.ApplyResources(this.LoopResponseLabel, "LoopResponseLabel");
			this.LoopResponseLabel.Name = "LoopResponseLabel";
			//
			// PulseCountLabel
			//
			resources.ApplyResources(this.PulseCountLabel, "PulseCountLabel");
			this.PulseCountLabel.Name = "PulseCountLabel";
			//
			// WirelessPanel
			//
			this.WirelessPanel.Controls.Add(this.SerialNumberTextBox);
			this.WirelessPanel.Controls.Add(this.SerialNumberLabel);
			this.WirelessPanel.Controls.Add(this.SupervisionCheckBox);
			resources.ApplyResources(this.WirelessPanel, "WirelessPanel");
			this.WirelessPanel.Name = "WirelessPanel";
			//
			// SerialNumberTextBox
			//
			this.SerialNumberTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
			resources.ApplyResources(this.SerialNumberTextBox, "SerialNumberTextBox");
			this.SerialNumberTextBox.Name = "SerialNumberTextBox";
			this.SerialNumberTextBox.ReadOnly = true;
			//
			// SerialNumberLabel
			//
			resources.ApplyResources(this.SerialNumberLabel, "SerialNumberLabel");
			this.SerialNumberLabel.Name = "SerialNumberLabel";
			//
			// SupervisionCheckBox
			//
			resources.ApplyResources(this.SupervisionCheckBox, "SupervisionCheckBox");
			this.SupervisionCheckBox.ContextMenuStrip = this.contextMenuStripControlBased;
			this.SupervisionCheckBox.Name = "SupervisionCheckBox";
			this.SupervisionCheckBox.UseVisualStyleBackColor = true;
			//
			// CommonPanel
			//
			this.CommonPanel.Controls.Add(this.SoundAtStayLabel);
			this.CommonPanel.Controls.Add(this.SoundAtStayComboBox);
			this.CommonPanel.Controls.Add(this.SoundAtDisarmComboBox);
			this.CommonPanel.Controls.Add(this.SoundAtDisarmLabel);
			resources.ApplyResources(this.CommonPanel, "CommonPanel");
			this.CommonPanel.Name = "CommonPanel";
			//
			// SoundAtStayLabel
			//
			resources.ApplyResources(this.SoundAtStayLabel, "SoundAtStayLabel");
			this.SoundAtStayLabel.Name = "SoundAtStayLabel";
			//
			// SoundAtStayComboBox
			//
			this.SoundAtStayComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.SoundAtStayComboBox.ContextMenuStrip = this.contextMenuStripControlBased;
			this.SoundAtStayComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SoundAtStayComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.SoundAtStayComboBox.FormattingEnabled = true;
			resources.ApplyResources(this.SoundAtStayComboBox, "SoundAtStayComboBox");
			this.SoundAtStayComboBox.Name = "SoundAtStayComboBox";
			//
			// SoundAtDisarmComboBox
			//
			this.SoundAtDisarmComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.SoundAtDisarmComboBox.ContextMenuStrip = this.contextMenuStripControlBased;
			this.SoundAtDisarmComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SoundAtDisarmComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.SoundAtDisarmComboBox.FormattingEnabled = true;
			resources.ApplyResources(this.SoundAtDisarmComboBox, "SoundAtDisarmComboBox");
			this.SoundAtDisarmComboBox.Name = "SoundAtDisarmComboBox";
			//
			// SoundAtDisarmLabel
			//
			resources.ApplyResources(this.SoundAtDisarmLabel, "SoundAtDisarmLabel");
			this.SoundAtDisarmLabel.Name = "SoundAtDisarmLabel";
			//
			// DetectorTypePanel
			//
			this.DetectorTypePanel.Controls.Add(this.DetectorTypeTextBox);
			this.DetectorTypePanel.Controls.Add(this.DetectorTypeLabel);
			resources.ApplyResources(this.DetectorTypePanel, "DetectorTypePanel");
			this.DetectorTypePanel.Name = "DetectorTypePanel";
			//
			// DetectorTypeTextBox
			//
			resources.ApplyResources(this.DetectorTypeTextBox, "DetectorTypeTextBox");
			this.DetectorTypeTextBox.Name = "DetectorTypeTextBox";
			this.DetectorTypeTextBox.ReadOnly = true;
			//
			// DetectorTypeLabel
			//
			resources.ApplyResources(this.DetectorTypeLabel, "DetectorTypeLabel");
			this.DetectorTypeLabel.Name = "DetectorTypeLabel";
			//
			// gpanel1
			//
			this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			resources.ApplyResources(this.gpanel1, "gpanel1");
			this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
			this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
			this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gpanel1.Name = "gpanel1";
			//
			// panel4
			//
			this.panel4.Controls.Add(this.gpanel1);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			//
			// panelShockSensitivity
			//
			this.panelShockSensitivity.Controls.Add(this.upDownShockSensitivity);
			this.panelShockSensitivity.Controls.Add(this.labelShockSensitivity);
			resources.ApplyResources(this.panelShockSensitivity, "panelShockSensitivity");
			this.panelShockSensitivity.Name = "panelShockSensitivity";
			//
			// upDownShockSensitivity
			//
			this.upDownShockSensitivity.AutoSizeHeight = true;
			this.upDownShockSensitivity.ContextMenuStrip = this.contextMenuStripControlBased;
			this.upDownShockSensitivity.DecimalPlaces = 0;
			resources.ApplyResources(this.upDownShockSensitivity, "upDownShockSensitivity");
			this.upDownShockSensitivity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.upDownShockSensitivity.Maximum = new decimal(new int[] {
				100,
				0,
				0,
				0});
			this.upDownShockSensitivity.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.upDownShockSensitivity.Name = "upDownShockSensitivity";
			this.upDownShockSensitivity.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
			this.upDownShockSensitivity.Value = new decimal(new int[] {
				0,
				0,
				0,
				0});
			//
			// labelShockSensitivity
			//
			resources.ApplyResources(this.labelShockSensitivity, "labelShockSensitivity");
			this.labelShockSensitivity.Name = "labelShockSensitivity";
			//
			// panelInputProtectionTamper
			//
			this.panelInputProtectionTamper.Controls.Add(this.checkBoxInputProtectionTamper);
			resources.ApplyResources(this.panelInputProtectionTamper, "panelInputProtectionTamper");
			this.panelInputProtectionTamper.Name = "panelInputProtectionTamper";
			//
			// checkBoxInputProtectionTamper
			//
			resources.ApplyResources(this.checkBoxInputProtectionTamper, "checkBoxInputProtectionTamper");
			this.checkBoxInputProtectionTamper.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxInputProtectionTamper.Name = "checkBoxInputProtectionTamper";
			this.checkBoxInputProtectionTamper.UseVisualStyleBackColor = true;
			//
			// panelSecondaryAlarm
			//
			this.panelSecondaryAlarm.Controls.Add(this.checkBoxSecondaryAlarm);
			resources.ApplyResources(this.panelSecondaryAlarm, "panelSecondaryAlarm");
			this.panelSecondaryAlarm.Name = "panelSecondaryAlarm";
			//
			// checkBoxSecondaryAlarm
			//
			resources.ApplyResources(this.checkBoxSecondaryAlarm, "checkBoxSecondaryAlarm");
			this.checkBoxSecondaryAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxSecondaryAlarm.Name = "checkBoxSecondaryAlarm";
			this.checkBoxSecondaryAlarm.UseVisualStyleBackColor = true;
			//
			// AdvancedDetectorWindow
			//
			this.AcceptButton = this.buttonOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AdvancedDetectorWindow";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.panel2.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel13.ResumeLayout(false);
			this.panel14.ResumeLayout(false);
			this.panel14.PerformLayout();
			this.panel15.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panelCameraTrigger.ResumeLayout(false);
			this.panelCameraTrigger.PerformLayout();
			this.contextMenuStripControlBased.ResumeLayout(false);
			this.panelPirCamera.ResumeLayout(false);
			this.panelPirCamera.PerformLayout();
			this.panelMwSensivity.ResumeLayout(false);
			this.panelMwSensivity.PerformLayout();
			this.panelBzSeismicHighTempAlarm.ResumeLayout(false);
			this.panelBzSeismicHighTempAlarm.PerformLayout();
			this.panelBzSeismicLowTempAlarm.ResumeLayout(false);
			this.panelBzSeismicLowTempAlarm.PerformLayout();
			this.panelBzSeismicTemperature.ResumeLayout(false);
			this.panelBzSeismicTemperature.PerformLayout();
			this.panelBzSeismicExplosionSensitivity.ResumeLayout(false);
			this.panelBzSeismicExplosionSensitivity.PerformLayout();
			this.panelBzSeismicInterferenceTime.ResumeLayout(false);
			this.panelBzSeismicInterferenceTime.PerformLayout();
			this.panelBzSeismicSensivity.ResumeLayout(false);
			this.panelBzSeismicSensivity.PerformLayout();
			this.panelX73ShutterPulses.ResumeLayout(false);
			this.panelX73ShutterPulses.PerformLayout();
			this.panelX73InputResponseTime.ResumeLayout(false);
			this.panelX73InputResponseTime.PerformLayout();
			this.panelX73Input2Termination.ResumeLayout(false);
			this.panelX73Input2Termination.PerformLayout();
			this.panelX73Input1Termination.ResumeLayout(false);
			this.panelX73Input1Termination.PerformLayout();
			this.panelX73AntiSabotage.ResumeLayout(false);
			this.panelX73AntiSabotage.PerformLayout();
			this.panelX73AlarmHoldOn.ResumeLayout(false);
			this.panelX73AlarmHoldOn.PerformLayout();
			this.panelX73MagnetEnable.ResumeLayout(false);
			this.panelX73MagnetEnable.PerformLayout();
			this.panelSmokeDetectorOperationMode.ResumeLayout(false);
			this.panelSmokeDetectorOperationMode.PerformLayout();
			this.panelSensitivity2WayDetector.ResumeLayout(false);
			this.panelSensitivity2WayDetector.PerformLayout();
			this.panelDetectionMode.ResumeLayout(false);
			this.panelDetectionMode.PerformLayout();
			this.panelPresence.ResumeLayout(false);
			this.panelPresence.PerformLayout();
			this.DispositionSensorPanel.ResumeLayout(false);
			this.DispositionSensorPanel.PerformLayout();
			this.panelAntiMask2WayWirelessDetector.ResumeLayout(false);
			this.panelAntiMask2WayWirelessDetector.PerformLayout();
			this.panelLedEnabled.ResumeLayout(false);
			this.panelLedEnabled.PerformLayout();
			this.ProxAntiMaskPanel.ResumeLayout(false);
			this.ProxAntiMaskPanel.PerformLayout();
			this.SwayPanel.ResumeLayout(false);
			this.SwayPanel.PerformLayout();
			this.GreenLinePanel.ResumeLayout(false);
			this.GreenLinePanel.PerformLayout();
			this.AudioMicrowaveBypassPanel.ResumeLayout(false);
			this.AudioMicrowaveBypassPanel.PerformLayout();
			this.ActPanel.ResumeLayout(false);
			this.ActPanel.PerformLayout();
			this.ArmDisarmPanel.ResumeLayout(false);
			this.ArmDisarmPanel.PerformLayout();
			this.AntiMaskBusDetectorPanel.ResumeLayout(false);
			this.AntiMaskBusDetectorPanel.PerformLayout();
			this.AbortAlarmPanel.ResumeLayout(false);
			this.AbortAlarmPanel.PerformLayout();
			this.ForcedArmPanel.ResumeLayout(false);
			this.ForcedArmPanel.PerformLayout();
			this.SelfTestPanel.ResumeLayout(false);
			this.SelfTestPanel.PerformLayout();
			this.AuxiliaryRelayTimePanel.ResumeLayout(false);
			this.AuxiliaryRelayTimePanel.PerformLayout();
			this.AuxiliaryRelayModePanel.ResumeLayout(false);
			this.AuxiliaryRelayModePanel.PerformLayout();
			this.LensTypePanel.ResumeLayout(false);
			this.LensTypePanel.PerformLayout();
			this.AlarmLogicPanel.ResumeLayout(false);
			this.AlarmLogicPanel.PerformLayout();
			this.MwRangePanel.ResumeLayout(false);
			this.MwRangePanel.PerformLayout();
			this.PanelSensitivityBusZoneDetector.ResumeLayout(false);
			this.PanelSensitivityBusZoneDetector.PerformLayout();
			this.LedsPanel.ResumeLayout(false);
			this.LedsPanel.PerformLayout();
			this.WiredPanel.ResumeLayout(false);
			this.WiredPanel.PerformLayout();
			this.WirelessPanel.ResumeLayout(false);
			this.WirelessPanel.PerformLayout();
			this.CommonPanel.ResumeLayout(false);
			this.CommonPanel.PerformLayout();
			this.DetectorTypePanel.ResumeLayout(false);
			this.DetectorTypePanel.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panelShockSensitivity.ResumeLayout(false);
			this.panelShockSensitivity.PerformLayout();
			this.panelInputProtectionTamper.ResumeLayout(false);
			this.panelInputProtectionTamper.PerformLayout();
			this.panelSecondaryAlarm.ResumeLayout(false);
			this.panelSecondaryAlarm.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
        }
    
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelCameraTrigger;
        private TeldaNix.Configuration.Forms.Controls.CheckedListBoxSelection checkedListBoxFollowZone;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBoxConfirmedAlarm;
        private System.Windows.Forms.CheckBox checkBoxNoAct;
        private System.Windows.Forms.CheckBox checkBoxTamper;
        private System.Windows.Forms.CheckBox checkBoxIntruder;
        private System.Windows.Forms.CheckBox checkBoxEmergency;
        private System.Windows.Forms.CheckBox checkBoxFire;
        private System.Windows.Forms.CheckBox checkBoxPanic;
        private System.Windows.Forms.CheckBox checkBoxDuress;
        private System.Windows.Forms.Label labelFollowZone;
        private System.Windows.Forms.Label labelTypeFollowPartition;
        private System.Windows.Forms.Label labelTypeFollowSystem;
        private System.Windows.Forms.Label labelCameraTrigger;
        private System.Windows.Forms.Panel panelPirCamera;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown UpDownImagesAtAlarm;
        private System.Windows.Forms.CheckBox checkBoxImagePreAlarm;
        private System.Windows.Forms.CheckBox checkBoxColoredImage;
        private System.Windows.Forms.Label labelImageQuality;
        private System.Windows.Forms.ComboBox comboBoxImageQuality;
        private System.Windows.Forms.Label labelImageInterval;
        private System.Windows.Forms.ComboBox comboBoxImageInterval;
        private System.Windows.Forms.Label labelImageResolution;
        private System.Windows.Forms.ComboBox comboBoxImageResolution;
        private System.Windows.Forms.Label labelImagesAtAlarm;
        private System.Windows.Forms.Label labelCameraParameters;
        private System.Windows.Forms.Panel panelMwSensivity;
        private System.Windows.Forms.Label labelMwSensivity;
        private System.Windows.Forms.ComboBox comboBoxMwSensivity;
        private System.Windows.Forms.Panel panelBzSeismicHighTempAlarm;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown rangedNumericUpDownBzSeismicHighTempAlarm;
        private System.Windows.Forms.Label labelBzSeismicHighTempAlarm;
        private System.Windows.Forms.Panel panelBzSeismicLowTempAlarm;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown rangedNumericUpDownBzSeismicLowTempAlarm;
        private System.Windows.Forms.Label labelBzSeismicLowTempAlarm;
        private System.Windows.Forms.Panel panelBzSeismicTemperature;
        private System.Windows.Forms.Label labelBzSeismicTemperature;
        private System.Windows.Forms.ComboBox comboBoxBzSeismicTemperature;
        private System.Windows.Forms.Panel panelBzSeismicExplosionSensitivity;
        private System.Windows.Forms.Label labelBzSeismicExplosionSensitivity;
        private System.Windows.Forms.ComboBox comboBoxBzSeismicExplosionSensitivity;
        private System.Windows.Forms.Panel panelBzSeismicInterferenceTime;
        private System.Windows.Forms.Label labelBzSeismicInterferenceTime;
        private System.Windows.Forms.ComboBox comboBoxBzSeismicInterferenceTime;
        private System.Windows.Forms.Panel panelBzSeismicSensivity;
        private System.Windows.Forms.Label labelBzSeismicSensitivity;
        private System.Windows.Forms.ComboBox comboBoxBzSeismicSensitivity;
        private System.Windows.Forms.Panel panelX73ShutterPulses;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown upDownX73ShutterPulses;
        private System.Windows.Forms.Label labelX73ShutterPulses;
        private System.Windows.Forms.Panel panelX73InputResponseTime;
        private System.Windows.Forms.ComboBox comboBoxX73InputResponseTime;
        private System.Windows.Forms.Label labelX73InputResponseTime;
        private System.Windows.Forms.Panel panelX73Input2Termination;
        private System.Windows.Forms.ComboBox comboBoxX73Input2Termination;
        private System.Windows.Forms.Label labelX73Input2Termination;
        private System.Windows.Forms.Panel panelX73Input1Termination;
        private System.Windows.Forms.ComboBox comboBoxX73Input1Termination;
        private System.Windows.Forms.Label labelX73Input1Termination;
        private System.Windows.Forms.Panel panelX73AntiSabotage;
        private System.Windows.Forms.CheckBox checkBoxX73AntiSabotage;
        private System.Windows.Forms.Panel panelX73AlarmHoldOn;
        private System.Windows.Forms.CheckBox checkBoxX73AlarmHoldOn;
        private System.Windows.Forms.Panel panelX73MagnetEnable;
        private System.Windows.Forms.CheckBox checkBoxX73MagnetEnable;
        private System.Windows.Forms.Panel panelSmokeDetectorOperationMode;
        private System.Windows.Forms.ComboBox comboBoxSmokeDetectorOperationMode;
        private System.Windows.Forms.Label labelSmokeDetectorOperationMode;
        private System.Windows.Forms.Panel panelSensitivity2WayDetector;
        private System.Windows.Forms.ComboBox comboBoxSensitivity;
        private System.Windows.Forms.Label labelSensitivity;
        private System.Windows.Forms.Panel panelDetectionMode;
        private System.Windows.Forms.ComboBox comboBoxDetectionMode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelPresence;
        private System.Windows.Forms.CheckBox checkBoxPresence;
        private System.Windows.Forms.Panel DispositionSensorPanel;
        private System.Windows.Forms.CheckBox DispositionSensorCheckBox;
        private System.Windows.Forms.Panel panelAntiMask2WayWirelessDetector;
        private System.Windows.Forms.CheckBox checkBoxAntiMask2WayWirelessDetector;
        private System.Windows.Forms.Panel panelLedEnabled;
        private System.Windows.Forms.CheckBox checkBoxLedEnabled;
        private System.Windows.Forms.Panel ProxAntiMaskPanel;
        private System.Windows.Forms.CheckBox ProxAntiMaskCheckBox;
        private System.Windows.Forms.Panel SwayPanel;
        private System.Windows.Forms.CheckBox SwayCheckBox;
        private System.Windows.Forms.Panel GreenLinePanel;
        private System.Windows.Forms.CheckBox GreenLineCheckBox;
        private System.Windows.Forms.Panel AudioMicrowaveBypassPanel;
        private System.Windows.Forms.CheckBox AutoMicrowaveBypassCheckBox;
        private System.Windows.Forms.Panel ActPanel;
        private System.Windows.Forms.CheckBox ActCheckBox;
        private System.Windows.Forms.Panel ArmDisarmPanel;
        private System.Windows.Forms.CheckBox ArmDisarmCheckBox;
        private System.Windows.Forms.Panel AntiMaskBusDetectorPanel;
        private System.Windows.Forms.CheckBox AntiMaskBusDetectorCheckBox;
        private System.Windows.Forms.Panel AbortAlarmPanel;
        private System.Windows.Forms.CheckBox AbortAlarmCheckBox;
        private System.Windows.Forms.Panel ForcedArmPanel;
        private System.Windows.Forms.CheckBox ForcedArmCheckBox;
        private System.Windows.Forms.Panel SelfTestPanel;
        private System.Windows.Forms.ComboBox SelfTestComboBox;
        private System.Windows.Forms.Label SelfTestLabel;
        private System.Windows.Forms.Panel AuxiliaryRelayTimePanel;
        private System.Windows.Forms.Label AuxiliaryRelayTimeLabel;
        private System.Windows.Forms.ComboBox AuxiliaryRelayTimeComboBox;
        private System.Windows.Forms.Panel AuxiliaryRelayModePanel;
        private System.Windows.Forms.Label AuxiliaryRelayModeLabel;
        private System.Windows.Forms.ComboBox AuxiliaryRelayModeComboBox;
        private System.Windows.Forms.Panel LensTypePanel;
        private System.Windows.Forms.Label LensTypeLabel;
        private System.Windows.Forms.ComboBox LensTypeComboBox;
        private System.Windows.Forms.Panel AlarmLogicPanel;
        private System.Windows.Forms.Label AlarmLogicLabel;
        private System.Windows.Forms.ComboBox AlarmLogicComboBox;
        private System.Windows.Forms.Panel MwRangePanel;
        private System.Windows.Forms.Label MwRangeLabel;
        private System.Windows.Forms.ComboBox MwRangeComboBox;
        private System.Windows.Forms.Panel PanelSensitivityBusZoneDetector;
        private System.Windows.Forms.Label SensitivityLabel;
        private System.Windows.Forms.ComboBox SensitivityComboBox;
        private System.Windows.Forms.Panel LedsPanel;
        private System.Windows.Forms.ComboBox LedsComboBox;
        private System.Windows.Forms.Label LedsLabel;
        private System.Windows.Forms.Panel WiredPanel;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown PulsCountDomainUpDown;
        private System.Windows.Forms.ComboBox LoopResponseComboBox;
        private System.Windows.Forms.Label LoopResponseLabel;
        private System.Windows.Forms.Label PulseCountLabel;
        private System.Windows.Forms.Panel WirelessPanel;
        private System.Windows.Forms.TextBox SerialNumberTextBox;
        private System.Windows.Forms.Label SerialNumberLabel;
        private System.Windows.Forms.CheckBox SupervisionCheckBox;
        private System.Windows.Forms.Panel CommonPanel;
        private System.Windows.Forms.Label SoundAtStayLabel;
        private System.Windows.Forms.ComboBox SoundAtStayComboBox;
        private System.Windows.Forms.ComboBox SoundAtDisarmComboBox;
        private System.Windows.Forms.Label SoundAtDisarmLabel;
        private System.Windows.Forms.Panel DetectorTypePanel;
        private System.Windows.Forms.TextBox DetectorTypeTextBox;
        private System.Windows.Forms.Label DetectorTypeLabel;
        private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panelShockSensitivity;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown upDownShockSensitivity;
        private System.Windows.Forms.Label labelShockSensitivity;
        private System.Windows.Forms.Panel panelInputProtectionTamper;
        private System.Windows.Forms.CheckBox checkBoxInputProtectionTamper;
        private System.Windows.Forms.Panel panelSecondaryAlarm;
        private System.Windows.Forms.CheckBox checkBoxSecondaryAlarm;
    }
}
