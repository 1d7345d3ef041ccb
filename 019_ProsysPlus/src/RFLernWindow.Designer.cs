namespace ProsysPlus
{
    /// <summary>
    /// Designer half of the RF learn window: the wireless tab (allocate, identify, delete) and
    /// the bus tab (scan and manual allocation), one row per setting.
    /// </summary>
    public partial class RFLernWindow
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel66 = new System.Windows.Forms.Panel();
            this.panel67 = new System.Windows.Forms.Panel();
            this.panel74 = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.panel75 = new System.Windows.Forms.Panel();
            this.buttonReadCode = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.labelSpeakerVolume = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonDeleteAll = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.labelDeleteAllStatus = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonWirelessExecute = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.textBoxAllocateSerialCode = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.buttonDelete = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.labelAccessoryType = new System.Windows.Forms.Label();
            this.labelDeleteIndex = new System.Windows.Forms.Label();
            this.labelDeleteAccessoryType = new System.Windows.Forms.Label();
            this.textBoxDeleteSerialCode = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBoxWirelessAlocateIndex = new System.Windows.Forms.ComboBox();
            this.textBoxIdentificationSerialCode = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.panelCDIIdentification = new System.Windows.Forms.Panel();
            this.panelCDIDelete = new System.Windows.Forms.Panel();
            this.panelCDIAllocation = new System.Windows.Forms.Panel();
            this.tabControl1 = new TeldaNix.Configuration.Forms.Controls.TabControl();
            this.tabBusDevice = new System.Windows.Forms.TabPage();
            this.tabWirelessDevice = new System.Windows.Forms.TabPage();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel29 = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.panel31 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.panelManualAllocationIcon = new System.Windows.Forms.Panel();
            this.buttonManualAllocate = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel34 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.panel35 = new System.Windows.Forms.Panel();
            this.labelManualAccessory = new System.Windows.Forms.Label();
            this.labelManualType = new System.Windows.Forms.Label();
            this.labelManualIndexed = new System.Windows.Forms.Label();
            this.comboBoxManualType = new System.Windows.Forms.ComboBox();
            this.comboBoxManualAccessory = new System.Windows.Forms.ComboBox();
            this.labelChannelId = new System.Windows.Forms.Label();
            this.PrintBankComboBox = new System.Windows.Forms.ComboBox();
            this.panel39 = new System.Windows.Forms.Panel();
            this.panel45 = new System.Windows.Forms.Panel();
            this.panelManualAllocationChannelId = new System.Windows.Forms.Panel();
            this.panelManualAllocationType = new System.Windows.Forms.Panel();
            this.panel42 = new System.Windows.Forms.Panel();
            this.panel46 = new System.Windows.Forms.Panel();
            this.panel47 = new System.Windows.Forms.Panel();
            this.panelWirelessModuleParameter = new System.Windows.Forms.Panel();
            this.panel44 = new System.Windows.Forms.Panel();
            this.panel48 = new System.Windows.Forms.Panel();
            this.panel49 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.panel50 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.panel51 = new System.Windows.Forms.Panel();
            this.panel52 = new System.Windows.Forms.Panel();
            this.comboBoxManualIndexed = new System.Windows.Forms.ComboBox();
            this.comboBoxManualChannelId = new System.Windows.Forms.ComboBox();
            this.checkBoxBypassBoxTamper = new System.Windows.Forms.CheckBox();
            this.panelBusDetectorLinkParameter = new System.Windows.Forms.Panel();
            this.panel53 = new System.Windows.Forms.Panel();
            this.panel54 = new System.Windows.Forms.Panel();
            this.panel55 = new System.Windows.Forms.Panel();
            this.checkBoxBusDetectorLinkParameter = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.panel56 = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.panel57 = new System.Windows.Forms.Panel();
            this.panelLookForNewDevice = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.glacialListViewScan = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel25 = new System.Windows.Forms.Panel();
            this.labelUsers = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.comboBoxWirelessReceiver = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panel65 = new System.Windows.Forms.Panel();
            this.panelScan = new System.Windows.Forms.Panel();
            this.checkBoxScanConnect = new System.Windows.Forms.CheckBox();
            this.checkBoxScanAllocate = new System.Windows.Forms.CheckBox();
            this.buttonSendAllocate = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.labelScanDescription = new System.Windows.Forms.Label();
            this.comboBoxWirelessAllocateBy = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxScanDevices = new System.Windows.Forms.ComboBox();
            this.buttonScanDevices = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.comboBoxWirelessAccessoryType = new System.Windows.Forms.ComboBox();
            this.comboBoxIdentificationBy = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel63 = new System.Windows.Forms.Panel();
            this.panel33 = new System.Windows.Forms.Panel();
            this.panel60 = new System.Windows.Forms.Panel();
            this.panel61 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.panel62 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel58 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.panel59 = new System.Windows.Forms.Panel();
            this.panel68 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBoxAllocationOperation = new System.Windows.Forms.ComboBox();
            this.panelZoneExpanderParameters = new System.Windows.Forms.Panel();
            this.panel36 = new System.Windows.Forms.Panel();
            this.panel37 = new System.Windows.Forms.Panel();
            this.panel38 = new System.Windows.Forms.Panel();
            this.panelCustomResistance = new System.Windows.Forms.Panel();
            this.rangedCustomResistanceTEOL = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.labelCustomResistanceTEOL = new System.Windows.Forms.Label();
            this.rangedCustomResistanceDEOL = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.labelCustomResistanceDEOL = new System.Windows.Forms.Label();
            this.rangedCustomResistanceEOL = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.labelCustomResistanceEOL = new System.Windows.Forms.Label();
            this.panel43 = new System.Windows.Forms.Panel();
            this.comboBoxResistance = new System.Windows.Forms.ComboBox();
            this.labelResistance = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.panel40 = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.panel41 = new System.Windows.Forms.Panel();
            this.panelBusID = new System.Windows.Forms.Panel();
            this.comboBoxManualBusID = new System.Windows.Forms.ComboBox();
            this.labelBusID = new System.Windows.Forms.Label();
            this.panelPhysicalAddress = new System.Windows.Forms.Panel();
            this.labelPhysicalAddress = new System.Windows.Forms.Label();
            this.comboBoxManualPhysicalAddress = new System.Windows.Forms.ComboBox();
            this.checkedListBoxDeleteRfDevice = new TeldaNix.Configuration.Forms.Controls.CheckedListBoxSelection();
            this.checkBoxDeleteAllRfDevice = new System.Windows.Forms.CheckBox();
            this.panel69 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // tabWirelessDevice
            // 
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 28;
            this.comboBoxWirelessAccessoryType.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxWirelessAccessoryType.Width = 160;
            this.comboBoxWirelessAccessoryType.Name = "comboBoxWirelessAccessoryType";
            this.panel1.Controls.Add(this.comboBoxWirelessAccessoryType);
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.AutoSize = false;
            this.label1.Width = 140;
            this.label1.Text = "Accessory type";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Name = "label1";
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Height = 28;
            this.comboBoxAllocationOperation.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxAllocationOperation.Width = 160;
            this.comboBoxAllocationOperation.Name = "comboBoxAllocationOperation";
            this.panel2.Controls.Add(this.comboBoxAllocationOperation);
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.AutoSize = false;
            this.label2.Width = 140;
            this.label2.Text = "Operation";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Name = "label2";
            this.panel2.Controls.Add(this.label2);
            this.panel2.Name = "panel2";
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Height = 28;
            this.comboBoxWirelessAllocateBy.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxWirelessAllocateBy.Width = 160;
            this.comboBoxWirelessAllocateBy.Name = "comboBoxWirelessAllocateBy";
            this.panel3.Controls.Add(this.comboBoxWirelessAllocateBy);
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.AutoSize = false;
            this.label3.Width = 140;
            this.label3.Text = "Allocate by";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Name = "label3";
            this.panel3.Controls.Add(this.label3);
            this.panel3.Name = "panel3";
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Height = 28;
            this.comboBoxWirelessReceiver.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxWirelessReceiver.Width = 160;
            this.comboBoxWirelessReceiver.Name = "comboBoxWirelessReceiver";
            this.panel4.Controls.Add(this.comboBoxWirelessReceiver);
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.AutoSize = false;
            this.label4.Width = 140;
            this.label4.Text = "Receiver";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Name = "label4";
            this.panel4.Controls.Add(this.label4);
            this.panel4.Name = "panel4";
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Height = 28;
            this.comboBoxWirelessAlocateIndex.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxWirelessAlocateIndex.Width = 160;
            this.comboBoxWirelessAlocateIndex.Name = "comboBoxWirelessAlocateIndex";
            this.panel5.Controls.Add(this.comboBoxWirelessAlocateIndex);
            this.label5.Dock = System.Windows.Forms.DockStyle.Left;
            this.label5.AutoSize = false;
            this.label5.Width = 140;
            this.label5.Text = "Index";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Name = "label5";
            this.panel5.Controls.Add(this.label5);
            this.panel5.Name = "panel5";
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Height = 64;
            this.buttonWirelessExecute.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonWirelessExecute.Width = 140;
            this.buttonWirelessExecute.Text = "Execute";
            this.buttonWirelessExecute.Name = "buttonWirelessExecute";
            this.panel6.Controls.Add(this.buttonWirelessExecute);
            this.panelCDIAllocation.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelCDIAllocation.Width = 64;
            this.panelCDIAllocation.Name = "panelCDIAllocation";
            this.panel6.Controls.Add(this.panelCDIAllocation);
            this.textBoxAllocateSerialCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.textBoxAllocateSerialCode.AutoSizeHeight = false;
            this.textBoxAllocateSerialCode.Width = 160;
            this.textBoxAllocateSerialCode.Name = "textBoxAllocateSerialCode";
            this.panel6.Controls.Add(this.textBoxAllocateSerialCode);
            this.label6.Dock = System.Windows.Forms.DockStyle.Left;
            this.label6.AutoSize = false;
            this.label6.Width = 140;
            this.label6.Text = "Serial code";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Name = "label6";
            this.panel6.Controls.Add(this.label6);
            this.panel6.Name = "panel6";
            // 
            // panelWirelessModuleParameter
            // 
            this.panelWirelessModuleParameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelWirelessModuleParameter.Height = 28;
            this.checkBoxBypassBoxTamper.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxBypassBoxTamper.Width = 140;
            this.checkBoxBypassBoxTamper.Text = "Bypass box tamper";
            this.checkBoxBypassBoxTamper.Name = "checkBoxBypassBoxTamper";
            this.panelWirelessModuleParameter.Controls.Add(this.checkBoxBypassBoxTamper);
            this.panelWirelessModuleParameter.Name = "panelWirelessModuleParameter";
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Height = 64;
            this.buttonReadCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonReadCode.Width = 140;
            this.buttonReadCode.Text = "Read code";
            this.buttonReadCode.Name = "buttonReadCode";
            this.panel7.Controls.Add(this.buttonReadCode);
            this.panelCDIIdentification.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelCDIIdentification.Width = 64;
            this.panelCDIIdentification.Name = "panelCDIIdentification";
            this.panel7.Controls.Add(this.panelCDIIdentification);
            this.labelAccessoryType.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelAccessoryType.AutoSize = false;
            this.labelAccessoryType.Width = 140;
            this.labelAccessoryType.Text = "Accessory type";
            this.labelAccessoryType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAccessoryType.Name = "labelAccessoryType";
            this.panel7.Controls.Add(this.labelAccessoryType);
            this.textBoxIdentificationSerialCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.textBoxIdentificationSerialCode.AutoSizeHeight = false;
            this.textBoxIdentificationSerialCode.Width = 160;
            this.textBoxIdentificationSerialCode.Name = "textBoxIdentificationSerialCode";
            this.panel7.Controls.Add(this.textBoxIdentificationSerialCode);
            this.comboBoxIdentificationBy.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxIdentificationBy.Width = 160;
            this.comboBoxIdentificationBy.Name = "comboBoxIdentificationBy";
            this.panel7.Controls.Add(this.comboBoxIdentificationBy);
            this.label7.Dock = System.Windows.Forms.DockStyle.Left;
            this.label7.AutoSize = false;
            this.label7.Width = 140;
            this.label7.Text = "Identify by";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Name = "label7";
            this.panel7.Controls.Add(this.label7);
            this.panel7.Name = "panel7";
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Height = 64;
            this.buttonDelete.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonDelete.Width = 140;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.Name = "buttonDelete";
            this.panel8.Controls.Add(this.buttonDelete);
            this.panelCDIDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelCDIDelete.Width = 64;
            this.panelCDIDelete.Name = "panelCDIDelete";
            this.panel8.Controls.Add(this.panelCDIDelete);
            this.labelDeleteIndex.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDeleteIndex.AutoSize = false;
            this.labelDeleteIndex.Width = 140;
            this.labelDeleteIndex.Text = "";
            this.labelDeleteIndex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDeleteIndex.Name = "labelDeleteIndex";
            this.panel8.Controls.Add(this.labelDeleteIndex);
            this.labelDeleteAccessoryType.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDeleteAccessoryType.AutoSize = false;
            this.labelDeleteAccessoryType.Width = 140;
            this.labelDeleteAccessoryType.Text = "";
            this.labelDeleteAccessoryType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDeleteAccessoryType.Name = "labelDeleteAccessoryType";
            this.panel8.Controls.Add(this.labelDeleteAccessoryType);
            this.textBoxDeleteSerialCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.textBoxDeleteSerialCode.AutoSizeHeight = false;
            this.textBoxDeleteSerialCode.Width = 160;
            this.textBoxDeleteSerialCode.Name = "textBoxDeleteSerialCode";
            this.panel8.Controls.Add(this.textBoxDeleteSerialCode);
            this.label8.Dock = System.Windows.Forms.DockStyle.Left;
            this.label8.AutoSize = false;
            this.label8.Width = 140;
            this.label8.Text = "Serial code";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Name = "label8";
            this.panel8.Controls.Add(this.label8);
            this.panel8.Name = "panel8";
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Height = 64;
            this.labelDeleteAllStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDeleteAllStatus.AutoSize = false;
            this.labelDeleteAllStatus.Width = 140;
            this.labelDeleteAllStatus.Text = "";
            this.labelDeleteAllStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDeleteAllStatus.Name = "labelDeleteAllStatus";
            this.panel9.Controls.Add(this.labelDeleteAllStatus);
            this.buttonDeleteAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonDeleteAll.Width = 140;
            this.buttonDeleteAll.Text = "Delete all";
            this.buttonDeleteAll.Name = "buttonDeleteAll";
            this.panel9.Controls.Add(this.buttonDeleteAll);
            this.checkedListBoxDeleteRfDevice.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkedListBoxDeleteRfDevice.Width = 160;
            this.checkedListBoxDeleteRfDevice.Name = "checkedListBoxDeleteRfDevice";
            this.panel9.Controls.Add(this.checkedListBoxDeleteRfDevice);
            this.checkBoxDeleteAllRfDevice.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxDeleteAllRfDevice.Width = 140;
            this.checkBoxDeleteAllRfDevice.Text = "All receivers";
            this.checkBoxDeleteAllRfDevice.Name = "checkBoxDeleteAllRfDevice";
            this.panel9.Controls.Add(this.checkBoxDeleteAllRfDevice);
            this.panel9.Name = "panel9";
            this.tabWirelessDevice.Controls.Add(this.panel9);
            this.tabWirelessDevice.Controls.Add(this.panel8);
            this.tabWirelessDevice.Controls.Add(this.panel7);
            this.tabWirelessDevice.Controls.Add(this.panelWirelessModuleParameter);
            this.tabWirelessDevice.Controls.Add(this.panel6);
            this.tabWirelessDevice.Controls.Add(this.panel5);
            this.tabWirelessDevice.Controls.Add(this.panel4);
            this.tabWirelessDevice.Controls.Add(this.panel3);
            this.tabWirelessDevice.Controls.Add(this.panel2);
            this.tabWirelessDevice.Controls.Add(this.panel1);
            this.tabWirelessDevice.AutoScroll = true;
            this.tabWirelessDevice.Name = "tabWirelessDevice";
            this.tabWirelessDevice.Text = "Wireless devices";
            // 
            // tabBusDevice
            // 
            // 
            // panelScan
            // 
            this.panelScan.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelScan.Height = 44;
            this.buttonSendAllocate.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonSendAllocate.Width = 140;
            this.buttonSendAllocate.Text = "Allocate selected";
            this.buttonSendAllocate.Name = "buttonSendAllocate";
            this.panelScan.Controls.Add(this.buttonSendAllocate);
            this.checkBoxScanAllocate.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxScanAllocate.Width = 140;
            this.checkBoxScanAllocate.Text = "Allocated";
            this.checkBoxScanAllocate.Name = "checkBoxScanAllocate";
            this.panelScan.Controls.Add(this.checkBoxScanAllocate);
            this.checkBoxScanConnect.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxScanConnect.Width = 140;
            this.checkBoxScanConnect.Text = "Connected";
            this.checkBoxScanConnect.Name = "checkBoxScanConnect";
            this.panelScan.Controls.Add(this.checkBoxScanConnect);
            this.buttonScanDevices.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonScanDevices.Width = 140;
            this.buttonScanDevices.Text = "Scan devices";
            this.buttonScanDevices.Name = "buttonScanDevices";
            this.panelScan.Controls.Add(this.buttonScanDevices);
            this.comboBoxScanDevices.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxScanDevices.Width = 160;
            this.comboBoxScanDevices.Name = "comboBoxScanDevices";
            this.panelScan.Controls.Add(this.comboBoxScanDevices);
            this.label9.Dock = System.Windows.Forms.DockStyle.Left;
            this.label9.AutoSize = false;
            this.label9.Width = 140;
            this.label9.Text = "Scan";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Name = "label9";
            this.panelScan.Controls.Add(this.label9);
            this.panelScan.Name = "panelScan";
            // 
            // panelLookForNewDevice
            // 
            this.panelLookForNewDevice.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLookForNewDevice.Height = 28;
            this.labelScanDescription.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelScanDescription.AutoSize = false;
            this.labelScanDescription.Width = 140;
            this.labelScanDescription.Text = "Scan description";
            this.labelScanDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelScanDescription.Name = "labelScanDescription";
            this.panelLookForNewDevice.Controls.Add(this.labelScanDescription);
            this.panelLookForNewDevice.Name = "panelLookForNewDevice";
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Height = 200;
            this.glacialListViewScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.glacialListViewScan.Name = "glacialListViewScan";
            // Columns in the order of the scan row's cells: description, type, channel, allocated
            // and connected (ticks), the action picked from a list, and the send status. Titles
            // come from the Glacial extension (InitializeGui).
            this.glacialListViewScan.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
                new GlacialComponents.Controls.GlacialListView.GLVColumn { Name = "ColumnDescription", Width = 160 },
                new GlacialComponents.Controls.GlacialListView.GLVColumn { Name = "ColumnType", Width = 90 },
                new GlacialComponents.Controls.GlacialListView.GLVColumn { Name = "ColumnChannel", Width = 90 },
                new GlacialComponents.Controls.GlacialListView.GLVColumn { Name = "ColumnAllocated", CheckBoxes = true, Width = 90 },
                new GlacialComponents.Controls.GlacialListView.GLVColumn { Name = "ColumnConnected", CheckBoxes = true, Width = 90 },
                new GlacialComponents.Controls.GlacialListView.GLVColumn { Name = "ColumnAction", Width = 110,
                    EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox,
                    EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick },
                new GlacialComponents.Controls.GlacialListView.GLVColumn { Name = "ColumnStatus", Width = 90 } });
            this.panel10.Controls.Add(this.glacialListViewScan);
            this.panel10.Name = "panel10";
            // 
            // panelManualAllocationType
            // 
            this.panelManualAllocationType.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelManualAllocationType.Height = 28;
            this.comboBoxManualType.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxManualType.Width = 160;
            this.comboBoxManualType.Name = "comboBoxManualType";
            this.panelManualAllocationType.Controls.Add(this.comboBoxManualType);
            this.labelManualType.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelManualType.AutoSize = false;
            this.labelManualType.Width = 140;
            this.labelManualType.Text = "Type";
            this.labelManualType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelManualType.Name = "labelManualType";
            this.panelManualAllocationType.Controls.Add(this.labelManualType);
            this.panelManualAllocationType.Name = "panelManualAllocationType";
            // 
            // panel11
            // 
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Height = 28;
            this.comboBoxManualAccessory.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxManualAccessory.Width = 160;
            this.comboBoxManualAccessory.Name = "comboBoxManualAccessory";
            this.panel11.Controls.Add(this.comboBoxManualAccessory);
            this.labelManualAccessory.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelManualAccessory.AutoSize = false;
            this.labelManualAccessory.Width = 140;
            this.labelManualAccessory.Text = "Accessory";
            this.labelManualAccessory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelManualAccessory.Name = "labelManualAccessory";
            this.panel11.Controls.Add(this.labelManualAccessory);
            this.panel11.Name = "panel11";
            // 
            // panel12
            // 
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Height = 28;
            this.comboBoxManualIndexed.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxManualIndexed.Width = 160;
            this.comboBoxManualIndexed.Name = "comboBoxManualIndexed";
            this.panel12.Controls.Add(this.comboBoxManualIndexed);
            this.labelManualIndexed.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelManualIndexed.AutoSize = false;
            this.labelManualIndexed.Width = 140;
            this.labelManualIndexed.Text = "Index";
            this.labelManualIndexed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelManualIndexed.Name = "labelManualIndexed";
            this.panel12.Controls.Add(this.labelManualIndexed);
            this.panel12.Name = "panel12";
            // 
            // panelBusID
            // 
            this.panelBusID.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBusID.Height = 28;
            this.comboBoxManualBusID.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxManualBusID.Width = 160;
            this.comboBoxManualBusID.Name = "comboBoxManualBusID";
            this.panelBusID.Controls.Add(this.comboBoxManualBusID);
            this.labelBusID.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelBusID.AutoSize = false;
            this.labelBusID.Width = 140;
            this.labelBusID.Text = "Bus";
            this.labelBusID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelBusID.Name = "labelBusID";
            this.panelBusID.Controls.Add(this.labelBusID);
            this.panelBusID.Name = "panelBusID";
            // 
            // panelPhysicalAddress
            // 
            this.panelPhysicalAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPhysicalAddress.Height = 28;
            this.comboBoxManualPhysicalAddress.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxManualPhysicalAddress.Width = 160;
            this.comboBoxManualPhysicalAddress.Name = "comboBoxManualPhysicalAddress";
            this.panelPhysicalAddress.Controls.Add(this.comboBoxManualPhysicalAddress);
            this.labelPhysicalAddress.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelPhysicalAddress.AutoSize = false;
            this.labelPhysicalAddress.Width = 140;
            this.labelPhysicalAddress.Text = "Physical address";
            this.labelPhysicalAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPhysicalAddress.Name = "labelPhysicalAddress";
            this.panelPhysicalAddress.Controls.Add(this.labelPhysicalAddress);
            this.panelPhysicalAddress.Name = "panelPhysicalAddress";
            // 
            // panelManualAllocationChannelId
            // 
            this.panelManualAllocationChannelId.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelManualAllocationChannelId.Height = 28;
            this.comboBoxManualChannelId.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxManualChannelId.Width = 160;
            this.comboBoxManualChannelId.Name = "comboBoxManualChannelId";
            this.panelManualAllocationChannelId.Controls.Add(this.comboBoxManualChannelId);
            this.labelChannelId.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelChannelId.AutoSize = false;
            this.labelChannelId.Width = 140;
            this.labelChannelId.Text = "Channel";
            this.labelChannelId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelChannelId.Name = "labelChannelId";
            this.panelManualAllocationChannelId.Controls.Add(this.labelChannelId);
            this.panelManualAllocationChannelId.Name = "panelManualAllocationChannelId";
            // 
            // panelBusDetectorLinkParameter
            // 
            this.panelBusDetectorLinkParameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBusDetectorLinkParameter.Height = 28;
            this.checkBoxBusDetectorLinkParameter.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxBusDetectorLinkParameter.Width = 140;
            this.checkBoxBusDetectorLinkParameter.Text = "Link the detector to a zone";
            this.checkBoxBusDetectorLinkParameter.Name = "checkBoxBusDetectorLinkParameter";
            this.panelBusDetectorLinkParameter.Controls.Add(this.checkBoxBusDetectorLinkParameter);
            this.panelBusDetectorLinkParameter.Name = "panelBusDetectorLinkParameter";
            // 
            // panelZoneExpanderParameters
            // 
            this.panelZoneExpanderParameters.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelZoneExpanderParameters.Height = 28;
            this.comboBoxResistance.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxResistance.Width = 160;
            this.comboBoxResistance.Name = "comboBoxResistance";
            this.panelZoneExpanderParameters.Controls.Add(this.comboBoxResistance);
            this.labelResistance.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelResistance.AutoSize = false;
            this.labelResistance.Width = 140;
            this.labelResistance.Text = "Resistance";
            this.labelResistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelResistance.Name = "labelResistance";
            this.panelZoneExpanderParameters.Controls.Add(this.labelResistance);
            this.panelZoneExpanderParameters.Name = "panelZoneExpanderParameters";
            // 
            // panelCustomResistance
            // 
            this.panelCustomResistance.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCustomResistance.Height = 28;
            this.rangedCustomResistanceTEOL.Dock = System.Windows.Forms.DockStyle.Left;
            this.rangedCustomResistanceTEOL.AutoSizeHeight = false;
            this.rangedCustomResistanceTEOL.Width = 160;
            this.rangedCustomResistanceTEOL.Name = "rangedCustomResistanceTEOL";
            this.panelCustomResistance.Controls.Add(this.rangedCustomResistanceTEOL);
            this.labelCustomResistanceTEOL.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCustomResistanceTEOL.AutoSize = false;
            this.labelCustomResistanceTEOL.Width = 140;
            this.labelCustomResistanceTEOL.Text = "Custom TEOL resistance";
            this.labelCustomResistanceTEOL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCustomResistanceTEOL.Name = "labelCustomResistanceTEOL";
            this.panelCustomResistance.Controls.Add(this.labelCustomResistanceTEOL);
            this.rangedCustomResistanceDEOL.Dock = System.Windows.Forms.DockStyle.Left;
            this.rangedCustomResistanceDEOL.AutoSizeHeight = false;
            this.rangedCustomResistanceDEOL.Width = 160;
            this.rangedCustomResistanceDEOL.Name = "rangedCustomResistanceDEOL";
            this.panelCustomResistance.Controls.Add(this.rangedCustomResistanceDEOL);
            this.labelCustomResistanceDEOL.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCustomResistanceDEOL.AutoSize = false;
            this.labelCustomResistanceDEOL.Width = 140;
            this.labelCustomResistanceDEOL.Text = "Custom DEOL resistance";
            this.labelCustomResistanceDEOL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCustomResistanceDEOL.Name = "labelCustomResistanceDEOL";
            this.panelCustomResistance.Controls.Add(this.labelCustomResistanceDEOL);
            this.rangedCustomResistanceEOL.Dock = System.Windows.Forms.DockStyle.Left;
            this.rangedCustomResistanceEOL.AutoSizeHeight = false;
            this.rangedCustomResistanceEOL.Width = 160;
            this.rangedCustomResistanceEOL.Name = "rangedCustomResistanceEOL";
            this.panelCustomResistance.Controls.Add(this.rangedCustomResistanceEOL);
            this.labelCustomResistanceEOL.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCustomResistanceEOL.AutoSize = false;
            this.labelCustomResistanceEOL.Width = 140;
            this.labelCustomResistanceEOL.Text = "Custom EOL resistance";
            this.labelCustomResistanceEOL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCustomResistanceEOL.Name = "labelCustomResistanceEOL";
            this.panelCustomResistance.Controls.Add(this.labelCustomResistanceEOL);
            this.panelCustomResistance.Name = "panelCustomResistance";
            // 
            // panel13
            // 
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Height = 64;
            this.buttonManualAllocate.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonManualAllocate.Width = 140;
            this.buttonManualAllocate.Text = "Allocate";
            this.buttonManualAllocate.Name = "buttonManualAllocate";
            this.panel13.Controls.Add(this.buttonManualAllocate);
            this.panelManualAllocationIcon.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelManualAllocationIcon.Width = 64;
            this.panelManualAllocationIcon.Name = "panelManualAllocationIcon";
            this.panel13.Controls.Add(this.panelManualAllocationIcon);
            this.panel13.Name = "panel13";
            this.tabBusDevice.Controls.Add(this.panel13);
            this.tabBusDevice.Controls.Add(this.panelCustomResistance);
            this.tabBusDevice.Controls.Add(this.panelZoneExpanderParameters);
            this.tabBusDevice.Controls.Add(this.panelBusDetectorLinkParameter);
            this.tabBusDevice.Controls.Add(this.panelManualAllocationChannelId);
            this.tabBusDevice.Controls.Add(this.panelPhysicalAddress);
            this.tabBusDevice.Controls.Add(this.panelBusID);
            this.tabBusDevice.Controls.Add(this.panel12);
            this.tabBusDevice.Controls.Add(this.panel11);
            this.tabBusDevice.Controls.Add(this.panelManualAllocationType);
            this.tabBusDevice.Controls.Add(this.panel10);
            this.tabBusDevice.Controls.Add(this.panelLookForNewDevice);
            this.tabBusDevice.Controls.Add(this.panelScan);
            this.tabBusDevice.AutoScroll = true;
            this.tabBusDevice.Name = "tabBusDevice";
            this.tabBusDevice.Text = "Bus devices";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabWirelessDevice);
            this.tabControl1.Controls.Add(this.tabBusDevice);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndexChanged += this.tabControl1_SelectedIndexChanged;
            this.comboBoxManualBusID.SelectedIndexChanged += this.comboBoxManualBusID_SelectedIndexChanged;
            this.textBoxAllocateSerialCode.Validated += this.textBoxSerialCode_Validated;
            this.textBoxDeleteSerialCode.Validated += this.textBoxSerialCode_Validated;
            this.comboBoxManualAccessory.SelectedIndexChanged += this.comboBoxManualAccessory_SelectedIndexChanged;
            this.buttonManualAllocate.Click += this.buttonAllocate_Click;
            this.comboBoxManualType.SelectedIndexChanged += this.comboBoxManualType_SelectedIndexChanged;
            this.comboBoxResistance.SelectedIndexChanged += this.comboBoxResistance_SelectedIndexChanged;
            this.comboBoxManualIndexed.SelectedIndexChanged += this.comboBoxManualIndexed_SelectedIndexChanged;
            this.comboBoxScanDevices.SelectedIndexChanged += this.comboBoxScanDevices_SelectedIndexChanged;
            this.buttonScanDevices.Click += this.buttonScanDevices_Click;
            this.buttonSendAllocate.Click += this.buttonSendAllocate_Click;
            this.glacialListViewScan.BeforeCellEdit += this.glacialListViewScan_BeforeCellEdit;
            this.glacialListViewScan.AfterCellEdit += this.glacialListViewScan_AfterCellEdit;
            this.glacialListViewScan.ItemCheck += this.glacialListViewScan_ItemCheck;
            this.comboBoxWirelessAllocateBy.SelectedIndexChanged += this.comboBoxAllocateBy_SelectedIndexChanged;
            this.comboBoxAllocationOperation.SelectedIndexChanged += this.comboBoxAllocationOperation_SelectedIndexChanged;
            this.buttonWirelessExecute.MouseDown += this.buttonWirelessExecute_MouseDown;
            this.comboBoxWirelessAccessoryType.SelectedIndexChanged += this.comboBoxWirelessAccessoryType_SelectedIndexChanged;
            this.buttonReadCode.MouseDown += this.buttonReadCode_MouseDown;
            this.buttonDeleteAll.MouseDown += this.buttonDeleteAll_MouseDown;
            this.comboBoxIdentificationBy.SelectedIndexChanged += this.comboBoxIdentificationBy_SelectedIndexChanged;
            this.checkBoxDeleteAllRfDevice.CheckedChanged += this.checkBoxDeleteAllRfDevice_CheckedChanged;
            this.checkedListBoxDeleteRfDevice.SelectedIndexChanged += this.checkedListBoxDeleteRfDevice_SelectedIndexChanged;
            // 
            // RFLernWindow
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.tabControl1);
            this.Name = "RFLernWindow";
            this.Text = "RF learn";
            this.Load += this.RFLernWindow_Load;
            this.ResumeLayout(false);
        }
    }
}
