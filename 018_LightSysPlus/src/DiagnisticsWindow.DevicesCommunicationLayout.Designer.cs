namespace LightSysPlus
{
    partial class DiagnisticsWindow
    {
		private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LightSysPlus.DiagnisticsWindow));
            resources.ApplyResources(this.rangedTextBoxBusDevicePowerSupplyVersion, "rangedTextBoxBusDevicePowerSupplyVersion");
            this.rangedTextBoxBusDevicePowerSupplyVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxBusDevicePowerSupplyVersion.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDevicePowerSupplyVersion.Name = "rangedTextBoxBusDevicePowerSupplyVersion";
            this.rangedTextBoxBusDevicePowerSupplyVersion.PasswordChar = '\0';
            this.rangedTextBoxBusDevicePowerSupplyVersion.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.rangedTextBoxBusDevicePowerSupplyVersion.ReadOnly = false;
            this.rangedTextBoxBusDevicePowerSupplyVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDevicePowerSupplyVersion.UseSystemPasswordChar = false;
            // 
            // labelBusDevicePowerSupplyVersion
            // 
            resources.ApplyResources(this.labelBusDevicePowerSupplyVersion, "labelBusDevicePowerSupplyVersion");
            this.labelBusDevicePowerSupplyVersion.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelBusDevicePowerSupplyVersion.Name = "labelBusDevicePowerSupplyVersion";
            // 
            // panelBatteryChargeCurrent
            // 
            this.panelBatteryChargeCurrent.Controls.Add(this.labelBatteryChargeCurrent);
            this.panelBatteryChargeCurrent.Controls.Add(this.rangedTextBoxBusDevicePowerSupplyBatteryChargeCurrent);
            resources.ApplyResources(this.panelBatteryChargeCurrent, "panelBatteryChargeCurrent");
            this.panelBatteryChargeCurrent.Name = "panelBatteryChargeCurrent";
            // 
            // labelBatteryChargeCurrent
            // 
            resources.ApplyResources(this.labelBatteryChargeCurrent, "labelBatteryChargeCurrent");
            this.labelBatteryChargeCurrent.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelBatteryChargeCurrent.Name = "labelBatteryChargeCurrent";
            // 
            // rangedTextBoxBusDevicePowerSupplyBatteryChargeCurrent
            // 
            this.rangedTextBoxBusDevicePowerSupplyBatteryChargeCurrent.AutoSizeHeight = true;
            this.rangedTextBoxBusDevicePowerSupplyBatteryChargeCurrent.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDevicePowerSupplyBatteryChargeCurrent, "rangedTextBoxBusDevicePowerSupplyBatteryChargeCurrent");
            this.rangedTextBoxBusDevicePowerSupplyBatteryChargeCurrent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxBusDevicePowerSupplyBatteryChargeCurrent.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDevicePowerSupplyBatteryChargeCurrent.Name = "rangedTextBoxBusDevicePowerSupplyBatteryChargeCurrent";
            this.rangedTextBoxBusDevicePowerSupplyBatteryChargeCurrent.PasswordChar = '\0';
            this.rangedTextBoxBusDevicePowerSupplyBatteryChargeCurrent.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.rangedTextBoxBusDevicePowerSupplyBatteryChargeCurrent.ReadOnly = false;
            this.rangedTextBoxBusDevicePowerSupplyBatteryChargeCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDevicePowerSupplyBatteryChargeCurrent.UseSystemPasswordChar = false;
            // 
            // panelInputVoltage
            // 
            this.panelInputVoltage.Controls.Add(this.rangedTextBoxBusDevicePowerSupplyInputVoltage);
            this.panelInputVoltage.Controls.Add(this.labelInputVoltage);
            resources.ApplyResources(this.panelInputVoltage, "panelInputVoltage");
            this.panelInputVoltage.Name = "panelInputVoltage";
            // 
            // rangedTextBoxBusDevicePowerSupplyInputVoltage
            // 
            this.rangedTextBoxBusDevicePowerSupplyInputVoltage.AutoSizeHeight = true;
            this.rangedTextBoxBusDevicePowerSupplyInputVoltage.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDevicePowerSupplyInputVoltage, "rangedTextBoxBusDevicePowerSupplyInputVoltage");
            this.rangedTextBoxBusDevicePowerSupplyInputVoltage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxBusDevicePowerSupplyInputVoltage.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDevicePowerSupplyInputVoltage.Name = "rangedTextBoxBusDevicePowerSupplyInputVoltage";
            this.rangedTextBoxBusDevicePowerSupplyInputVoltage.PasswordChar = '\0';
            this.rangedTextBoxBusDevicePowerSupplyInputVoltage.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.rangedTextBoxBusDevicePowerSupplyInputVoltage.ReadOnly = false;
            this.rangedTextBoxBusDevicePowerSupplyInputVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDevicePowerSupplyInputVoltage.UseSystemPasswordChar = false;
            // 
            // labelInputVoltage
            // 
            resources.ApplyResources(this.labelInputVoltage, "labelInputVoltage");
            this.labelInputVoltage.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelInputVoltage.Name = "labelInputVoltage";
            // 
            // panelBellLoad
            // 
            this.panelBellLoad.Controls.Add(this.rangedTextBoxBusDevicePowerSupplyBellLoad);
            this.panelBellLoad.Controls.Add(this.labelBusDevicePowerSupplyBellLoad);
            resources.ApplyResources(this.panelBellLoad, "panelBellLoad");
            this.panelBellLoad.Name = "panelBellLoad";
            // 
            // rangedTextBoxBusDevicePowerSupplyBellLoad
            // 
            this.rangedTextBoxBusDevicePowerSupplyBellLoad.AutoSizeHeight = true;
            this.rangedTextBoxBusDevicePowerSupplyBellLoad.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDevicePowerSupplyBellLoad, "rangedTextBoxBusDevicePowerSupplyBellLoad");
            this.rangedTextBoxBusDevicePowerSupplyBellLoad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxBusDevicePowerSupplyBellLoad.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDevicePowerSupplyBellLoad.Name = "rangedTextBoxBusDevicePowerSupplyBellLoad";
            this.rangedTextBoxBusDevicePowerSupplyBellLoad.PasswordChar = '\0';
            this.rangedTextBoxBusDevicePowerSupplyBellLoad.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.rangedTextBoxBusDevicePowerSupplyBellLoad.ReadOnly = false;
            this.rangedTextBoxBusDevicePowerSupplyBellLoad.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDevicePowerSupplyBellLoad.UseSystemPasswordChar = false;
            // 
            // labelBusDevicePowerSupplyBellLoad
            // 
            resources.ApplyResources(this.labelBusDevicePowerSupplyBellLoad, "labelBusDevicePowerSupplyBellLoad");
            this.labelBusDevicePowerSupplyBellLoad.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelBusDevicePowerSupplyBellLoad.Name = "labelBusDevicePowerSupplyBellLoad";
            // 
            // panelAuxiliaryLoad
            // 
            this.panelAuxiliaryLoad.Controls.Add(this.label39);
            this.panelAuxiliaryLoad.Controls.Add(this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad);
            resources.ApplyResources(this.panelAuxiliaryLoad, "panelAuxiliaryLoad");
            this.panelAuxiliaryLoad.Name = "panelAuxiliaryLoad";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label39.Name = "label39";
            // 
            // rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad
            // 
            this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.AutoSizeHeight = true;
            this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad, "rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad");
            this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.Name = "rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad";
            this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.PasswordChar = '\0';
            this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.ReadOnly = false;
            this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.UseSystemPasswordChar = false;
            // 
            // panelOutputVoltage
            // 
            this.panelOutputVoltage.Controls.Add(this.label43);
            this.panelOutputVoltage.Controls.Add(this.rangedTextBoxBusDevicePowerSupplyOutputVoltage);
            resources.ApplyResources(this.panelOutputVoltage, "panelOutputVoltage");
            this.panelOutputVoltage.Name = "panelOutputVoltage";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label43.Name = "label43";
            // 
            // rangedTextBoxBusDevicePowerSupplyOutputVoltage
            // 
            this.rangedTextBoxBusDevicePowerSupplyOutputVoltage.AutoSizeHeight = true;
            this.rangedTextBoxBusDevicePowerSupplyOutputVoltage.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDevicePowerSupplyOutputVoltage, "rangedTextBoxBusDevicePowerSupplyOutputVoltage");
            this.rangedTextBoxBusDevicePowerSupplyOutputVoltage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxBusDevicePowerSupplyOutputVoltage.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDevicePowerSupplyOutputVoltage.Name = "rangedTextBoxBusDevicePowerSupplyOutputVoltage";
            this.rangedTextBoxBusDevicePowerSupplyOutputVoltage.PasswordChar = '\0';
            this.rangedTextBoxBusDevicePowerSupplyOutputVoltage.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.rangedTextBoxBusDevicePowerSupplyOutputVoltage.ReadOnly = false;
            this.rangedTextBoxBusDevicePowerSupplyOutputVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDevicePowerSupplyOutputVoltage.UseSystemPasswordChar = false;
            // 
            // panelBatterryVoltage
            // 
            this.panelBatterryVoltage.Controls.Add(this.labelBatterryVoltage);
            this.panelBatterryVoltage.Controls.Add(this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage);
            resources.ApplyResources(this.panelBatterryVoltage, "panelBatterryVoltage");
            this.panelBatterryVoltage.Name = "panelBatterryVoltage";
            // 
            // labelBatterryVoltage
            // 
            resources.ApplyResources(this.labelBatterryVoltage, "labelBatterryVoltage");
            this.labelBatterryVoltage.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelBatterryVoltage.Name = "labelBatterryVoltage";
            // 
            // rangedTextBoxBusDevicePowerSupplyBatterryVoltage
            // 
            this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage.AutoSizeHeight = true;
            this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage, "rangedTextBoxBusDevicePowerSupplyBatterryVoltage");
            this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage.Name = "rangedTextBoxBusDevicePowerSupplyBatterryVoltage";
            this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage.PasswordChar = '\0';
            this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage.ReadOnly = false;
            this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage.UseSystemPasswordChar = false;
            // 
            // panelLabel
            // 
            this.panelLabel.Controls.Add(this.rangedTextBoxBusDevicePowerSupplyLabel);
            this.panelLabel.Controls.Add(this.labelLabel);
            resources.ApplyResources(this.panelLabel, "panelLabel");
            this.panelLabel.Name = "panelLabel";
            // 
            // rangedTextBoxBusDevicePowerSupplyLabel
            // 
            this.rangedTextBoxBusDevicePowerSupplyLabel.AutoSizeHeight = true;
            this.rangedTextBoxBusDevicePowerSupplyLabel.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDevicePowerSupplyLabel, "rangedTextBoxBusDevicePowerSupplyLabel");
            this.rangedTextBoxBusDevicePowerSupplyLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxBusDevicePowerSupplyLabel.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDevicePowerSupplyLabel.Name = "rangedTextBoxBusDevicePowerSupplyLabel";
            this.rangedTextBoxBusDevicePowerSupplyLabel.PasswordChar = '\0';
            this.rangedTextBoxBusDevicePowerSupplyLabel.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.rangedTextBoxBusDevicePowerSupplyLabel.ReadOnly = false;
            this.rangedTextBoxBusDevicePowerSupplyLabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDevicePowerSupplyLabel.UseSystemPasswordChar = false;
            // 
            // labelLabel
            // 
            resources.ApplyResources(this.labelLabel, "labelLabel");
            this.labelLabel.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelLabel.Name = "labelLabel";
            // 
            // panelPowerSupplyID
            // 
            this.panelPowerSupplyID.Controls.Add(this.comboBoxBusDevicePowerSupplyId);
            this.panelPowerSupplyID.Controls.Add(this.label46);
            resources.ApplyResources(this.panelPowerSupplyID, "panelPowerSupplyID");
            this.panelPowerSupplyID.Name = "panelPowerSupplyID";
            // 
            // comboBoxBusDevicePowerSupplyId
            // 
            this.comboBoxBusDevicePowerSupplyId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBusDevicePowerSupplyId.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxBusDevicePowerSupplyId, "comboBoxBusDevicePowerSupplyId");
            this.comboBoxBusDevicePowerSupplyId.Name = "comboBoxBusDevicePowerSupplyId";
            this.comboBoxBusDevicePowerSupplyId.SelectedIndexChanged += new System.EventHandler(this.comboBoxBusDevicePowerSupplyId_SelectedIndexChanged);
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label46.Name = "label46";
            // 
            // buttonOrangeTestBusDevicePowerSupply
            // 
            resources.ApplyResources(this.buttonOrangeTestBusDevicePowerSupply, "buttonOrangeTestBusDevicePowerSupply");
            this.buttonOrangeTestBusDevicePowerSupply.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeTestBusDevicePowerSupply.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonOrangeTestBusDevicePowerSupply.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusDevicePowerSupply.ImageLeft")));
            this.buttonOrangeTestBusDevicePowerSupply.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusDevicePowerSupply.ImageMiddle")));
            this.buttonOrangeTestBusDevicePowerSupply.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusDevicePowerSupply.ImageRight")));
            this.buttonOrangeTestBusDevicePowerSupply.Name = "buttonOrangeTestBusDevicePowerSupply";
            this.buttonOrangeTestBusDevicePowerSupply.Click += new System.EventHandler(this.buttonOrangeTestBusDevicePowerSupply_Click);
            // 
            // panel41
            // 
            this.panel41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel41.Controls.Add(this.label45);
            this.panel41.Controls.Add(this.panel42);
            resources.ApplyResources(this.panel41, "panel41");
            this.panel41.Name = "panel41";
            // 
            // label45
            // 
            this.label45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label45, "label45");
            this.label45.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label45.Name = "label45";
            // 
            // panel42
            // 
            resources.ApplyResources(this.panel42, "panel42");
            this.panel42.Name = "panel42";
            // 
            //  			#region "Bus Zone Expander #1~8"
			//  
            // 
            // panelBusZoneExpander
            // 
            this.panelBusZoneExpander.Controls.Add(this.panel125);
            resources.ApplyResources(this.panelBusZoneExpander, "panelBusZoneExpander");
            this.panelBusZoneExpander.Name = "panelBusZoneExpander";
            // 
            // panel125
            // 
            this.panel125.Controls.Add(this.panel126);
            resources.ApplyResources(this.panel125, "panel125");
            this.panel125.Name = "panel125";
            // 
            // panel126
            // 
            this.panel126.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel126.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel126.Controls.Add(this.panel127);
            this.panel126.Controls.Add(this.panel128);
            resources.ApplyResources(this.panel126, "panel126");
            this.panel126.Name = "panel126";
            // 
            // panel127
            // 
            this.panel127.Controls.Add(this.comboBoxBusDeviceBusZoneExpanderId);
            this.panel127.Controls.Add(this.labelBusZoneExpanderId);
            this.panel127.Controls.Add(this.rangedTextBoxBusZoneExpanderVersion);
            this.panel127.Controls.Add(this.labelBusZoneExpanderVersion);
            this.panel127.Controls.Add(this.buttonOrangeBusDeviceBusZoneExpander);
            resources.ApplyResources(this.panel127, "panel127");
            this.panel127.Name = "panel127";
            // 
            // comboBoxBusDeviceBusZoneExpanderId
            // 
            this.comboBoxBusDeviceBusZoneExpanderId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBusDeviceBusZoneExpanderId.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxBusDeviceBusZoneExpanderId, "comboBoxBusDeviceBusZoneExpanderId");
            this.comboBoxBusDeviceBusZoneExpanderId.Name = "comboBoxBusDeviceBusZoneExpanderId";
            this.comboBoxBusDeviceBusZoneExpanderId.SelectedIndexChanged += new System.EventHandler(this.comboBoxBusDeviceBusZoneExpanderId_SelectedIndexChanged);
            // 
            // labelBusZoneExpanderId
            // 
            resources.ApplyResources(this.labelBusZoneExpanderId, "labelBusZoneExpanderId");
            this.labelBusZoneExpanderId.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelBusZoneExpanderId.Name = "labelBusZoneExpanderId";
            // 
            // rangedTextBoxBusZoneExpanderVersion
            // 
            this.rangedTextBoxBusZoneExpanderVersion.AutoSizeHeight = true;
            this.rangedTextBoxBusZoneExpanderVersion.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusZoneExpanderVersion, "rangedTextBoxBusZoneExpanderVersion");
            this.rangedTextBoxBusZoneExpanderVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxBusZoneExpanderVersion.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusZoneExpanderVersion.Name = "rangedTextBoxBusZoneExpanderVersion";
            this.rangedTextBoxBusZoneExpanderVersion.PasswordChar = '\0';
            this.rangedTextBoxBusZoneExpanderVersion.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.rangedTextBoxBusZoneExpanderVersion.ReadOnly = false;
            this.rangedTextBoxBusZoneExpanderVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusZoneExpanderVersion.UseSystemPasswordChar = false;
            // 
            // labelBusZoneExpanderVersion
            // 
            resources.ApplyResources(this.labelBusZoneExpanderVersion, "labelBusZoneExpanderVersion");
            this.labelBusZoneExpanderVersion.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelBusZoneExpanderVersion.Name = "labelBusZoneExpanderVersion";
            // 
            // buttonOrangeBusDeviceBusZoneExpander
            // 
            resources.ApplyResources(this.buttonOrangeBusDeviceBusZoneExpander, "buttonOrangeBusDeviceBusZoneExpander");
            this.buttonOrangeBusDeviceBusZoneExpander.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeBusDeviceBusZoneExpander.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonOrangeBusDeviceBusZoneExpander.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeBusDeviceBusZoneExpander.ImageLeft")));
            this.buttonOrangeBusDeviceBusZoneExpander.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeBusDeviceBusZoneExpander.ImageMiddle")));
            this.buttonOrangeBusDeviceBusZoneExpander.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeBusDeviceBusZoneExpander.ImageRight")));
            this.buttonOrangeBusDeviceBusZoneExpander.Name = "buttonOrangeBusDeviceBusZoneExpander";
            this.buttonOrangeBusDeviceBusZoneExpander.Click += new System.EventHandler(this.buttonOrangeBusDeviceBusZoneExpander_Click);
            // 
            // panel128
            // 
            this.panel128.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel128.Controls.Add(this.label51);
            this.panel128.Controls.Add(this.panel129);
            resources.ApplyResources(this.panel128, "panel128");
            this.panel128.Name = "panel128";
            // 
            // label51
            // 
            this.label51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label51, "label51");
            this.label51.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label51.Name = "label51";
            // 
            // panel129
            // 
            resources.ApplyResources(this.panel129, "panel129");
            this.panel129.Name = "panel129";
            // endregion

            //  			#region "Output Expander #0~15"
			//  
            // 
            // panelOutputExpander
            // 
            this.panelOutputExpander.Controls.Add(this.panel136);
            resources.ApplyResources(this.panelOutputExpander, "panelOutputExpander");
            this.panelOutputExpander.Name = "panelOutputExpander";
            // 
            // panel136
            // 
            this.panel136.Controls.Add(this.panel137);
            resources.ApplyResources(this.panel136, "panel136");
            this.panel136.Name = "panel136";
            // 
            // panel137
            // 
            this.panel137.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel137.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel137.Controls.Add(this.panel138);
            this.panel137.Controls.Add(this.panel139);
            resources.ApplyResources(this.panel137, "panel137");
            this.panel137.Name = "panel137";
            // 
            // panel138
            // 
            this.panel138.Controls.Add(this.rangedTextBoxOutputExpanderSerialNumber);
            this.panel138.Controls.Add(this.labelOutputExpanderSerialNumber);
            this.panel138.Controls.Add(this.comboBoxBusDevicesOutputExpanderId);
            this.panel138.Controls.Add(this.labelOutputExpanderId);
            this.panel138.Controls.Add(this.rangedTextBoxOutputExpanderVersion);
            this.panel138.Controls.Add(this.labelOutputExpanderVersion);
            this.panel138.Controls.Add(this.rangedTextBoxOutputExpanderCurrent);
            this.panel138.Controls.Add(this.labelOutputExpanderCurrent);
            this.panel138.Controls.Add(this.buttonOrangeTestBusDeviceOutputExpander);
            this.panel138.Controls.Add(this.rangedTextBoxOutputExpanderVoltage);
            this.panel138.Controls.Add(this.labelOutputExpanderVoltage);
            resources.ApplyResources(this.panel138, "panel138");
            this.panel138.Name = "panel138";
            // 
            // rangedTextBoxOutputExpanderSerialNumber
            // 
            this.rangedTextBoxOutputExpanderSerialNumber.AutoSizeHeight = true;
            this.rangedTextBoxOutputExpanderSerialNumber.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxOutputExpanderSerialNumber, "rangedTextBoxOutputExpanderSerialNumber");
            this.rangedTextBoxOutputExpanderSerialNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxOutputExpanderSerialNumber.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxOutputExpanderSerialNumber.Name = "rangedTextBoxOutputExpanderSerialNumber";
            this.rangedTextBoxOutputExpanderSerialNumber.PasswordChar = '\0';
            this.rangedTextBoxOutputExpanderSerialNumber.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.rangedTextBoxOutputExpanderSerialNumber.ReadOnly = false;
            this.rangedTextBoxOutputExpanderSerialNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxOutputExpanderSerialNumber.UseSystemPasswordChar = false;
            // 
            // labelOutputExpanderSerialNumber
            // 
            resources.ApplyResources(this.labelOutputExpanderSerialNumber, "labelOutputExpanderSerialNumber");
            this.labelOutputExpanderSerialNumber.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelOutputExpanderSerialNumber.Name = "labelOutputExpanderSerialNumber";
            // 
            // comboBoxBusDevicesOutputExpanderId
            // 
            this.comboBoxBusDevicesOutputExpanderId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBusDevicesOutputExpanderId.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxBusDevicesOutputExpanderId, "comboBoxBusDevicesOutputExpanderId");
            this.comboBoxBusDevicesOutputExpanderId.Name = "comboBoxBusDevicesOutputExpanderId";
            this.comboBoxBusDevicesOutputExpanderId.SelectedIndexChanged += new System.EventHandler(this.comboBoxBusDevicesOutputExpanderId_SelectedIndexChanged);
            // 
            // labelOutputExpanderId
            // 
            resources.ApplyResources(this.labelOutputExpanderId, "labelOutputExpanderId");
            this.labelOutputExpanderId.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelOutputExpanderId.Name = "labelOutputExpanderId";
            // 
            // rangedTextBoxOutputExpanderVersion
            // 
            this.rangedTextBoxOutputExpanderVersion.AutoSizeHeight = true;
            this.rangedTextBoxOutputExpanderVersion.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxOutputExpanderVersion, "rangedTextBoxOutputExpanderVersion");
            this.rangedTextBoxOutputExpanderVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxOutputExpanderVersion.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxOutputExpanderVersion.Name = "rangedTextBoxOutputExpanderVersion";
            this.rangedTextBoxOutputExpanderVersion.PasswordChar = '\0';
            this.rangedTextBoxOutputExpanderVersion.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.rangedTextBoxOutputExpanderVersion.ReadOnly = false;
            this.rangedTextBoxOutputExpanderVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxOutputExpanderVersion.UseSystemPasswordChar = false;
            // 
            // labelOutputExpanderVersion
            // 
            resources.ApplyResources(this.labelOutputExpanderVersion, "labelOutputExpanderVersion");
            this.labelOutputExpanderVersion.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelOutputExpanderVersion.Name = "labelOutputExpanderVersion";
            // 
            // rangedTextBoxOutputExpanderCurrent
            // 
            this.rangedTextBoxOutputExpanderCurrent.AutoSizeHeight = true;
            this.rangedTextBoxOutputExpanderCurrent.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxOutputExpanderCurrent, "rangedTextBoxOutputExpanderCurrent");
            this.rangedTextBoxOutputExpanderCurrent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxOutputExpanderCurrent.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxOutputExpanderCurrent.Name = "rangedTextBoxOutputExpanderCurrent";
            this.rangedTextBoxOutputExpanderCurrent.PasswordChar = '\0';
            this.rangedTextBoxOutputExpanderCurrent.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.rangedTextBoxOutputExpanderCurrent.ReadOnly = false;
            this.rangedTextBoxOutputExpanderCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxOutputExpanderCurrent.UseSystemPasswordChar = false;
            // 
            // labelOutputExpanderCurrent
            // 
            resources.ApplyResources(this.labelOutputExpanderCurrent, "labelOutputExpanderCurrent");
            this.labelOutputExpanderCurrent.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelOutputExpanderCurrent.Name = "labelOutputExpanderCurrent";
            // 
            // buttonOrangeTestBusDeviceOutputExpander
            // 
            resources.ApplyResources(this.buttonOrangeTestBusDeviceOutputExpander, "buttonOrangeTestBusDeviceOutputExpander");
            this.buttonOrangeTestBusDeviceOutputExpander.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeTestBusDeviceOutputExpander.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonOrangeTestBusDeviceOutputExpander.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusDeviceOutputExpander.ImageLeft")));
            this.buttonOrangeTestBusDeviceOutputExpander.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusDeviceOutputExpander.ImageMiddle")));
            this.buttonOrangeTestBusDeviceOutputExpander.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusDeviceOutputExpander.ImageRight")));
            this.buttonOrangeTestBusDeviceOutputExpander.Name = "buttonOrangeTestBusDeviceOutputExpander";
            this.buttonOrangeTestBusDeviceOutputExpander.Click += new System.EventHandler(this.buttonOrangeTestBusDeviceOutputExpander_Click);
            // 
            // rangedTextBoxOutputExpanderVoltage
            // 
            this.rangedTextBoxOutputExpanderVoltage.AutoSizeHeight = true;
            this.rangedTextBoxOutputExpanderVoltage.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxOutputExpanderVoltage, "rangedTextBoxOutputExpanderVoltage");
            this.rangedTextBoxOutputExpanderVoltage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxOutputExpanderVoltage.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxOutputExpanderVoltage.Name = "rangedTextBoxOutputExpanderVoltage";
            this.rangedTextBoxOutputExpanderVoltage.PasswordChar = '\0';
            this.rangedTextBoxOutputExpanderVoltage.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.rangedTextBoxOutputExpanderVoltage.ReadOnly = false;
            this.rangedTextBoxOutputExpanderVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxOutputExpanderVoltage.UseSystemPasswordChar = false;
            // 
            // labelOutputExpanderVoltage
            // 
            resources.ApplyResources(this.labelOutputExpanderVoltage, "labelOutputExpanderVoltage");
            this.labelOutputExpanderVoltage.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelOutputExpanderVoltage.Name = "labelOutputExpanderVoltage";
            // 
            // panel139
            // 
            this.panel139.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel139.Controls.Add(this.labelOutputExpander);
            this.panel139.Controls.Add(this.panel140);
            resources.ApplyResources(this.panel139, "panel139");
            this.panel139.Name = "panel139";
            // 
            // labelOutputExpander
            // 
            this.labelOutputExpander.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelOutputExpander, "labelOutputExpander");
            this.labelOutputExpander.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelOutputExpander.Name = "labelOutputExpander";
            // 
            // panel140
            // 
            resources.ApplyResources(this.panel140, "panel140");
            this.panel140.Name = "panel140";
            // endregion

            //  			#region "Select Bus Devices"
			//  
            // 
            // panelSelectBusDevice
            // 
            this.panelSelectBusDevice.Controls.Add(this.comboBoxBusDeviceType);
            this.panelSelectBusDevice.Controls.Add(this.label35);
            resources.ApplyResources(this.panelSelectBusDevice, "panelSelectBusDevice");
            this.panelSelectBusDevice.Name = "panelSelectBusDevice";
            // 
            // comboBoxBusDeviceType
            // 
            this.comboBoxBusDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBusDeviceType.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxBusDeviceType, "comboBoxBusDeviceType");
            this.comboBoxBusDeviceType.Name = "comboBoxBusDeviceType";
            this.comboBoxBusDeviceType.SelectedIndexChanged += new System.EventHandler(this.comboBoxBusDeviceType_SelectedIndexChanged);
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label35.Name = "label35";
            // endregion
            
            // region "Communication"
            
            // tabPageCommunication
            // 
            this.tabPageCommunication.Controls.Add(this.panel82);
            resources.ApplyResources(this.tabPageCommunication, "tabPageCommunication");
            this.tabPageCommunication.Name = "tabPageCommunication";
            this.tabPageCommunication.ToolTipText = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.tabPageCommunication.UseVisualStyleBackColor = true;
            // 
            // panel82
            // 
            this.panel82.Controls.Add(this.panel83);
            resources.ApplyResources(this.panel82, "panel82");
            this.panel82.Name = "panel82";
            // 
            // panel83
            // 
            this.panel83.Controls.Add(this.panelCobCwTest);
            this.panel83.Controls.Add(this.panelIp);
            this.panel83.Controls.Add(this.panelPstn);
            this.panel83.Controls.Add(this.panelGsm);
            this.panel83.Controls.Add(this.panel95);
            resources.ApplyResources(this.panel83, "panel83");
            this.panel83.Name = "panel83";
            // 
            // panelCobCwTest
            // 
            this.panelCobCwTest.Controls.Add(this.panel85);
            resources.ApplyResources(this.panelCobCwTest, "panelCobCwTest");
            this.panelCobCwTest.Name = "panelCobCwTest";
            // 
            // panel85
            // 
            this.panel85.Controls.Add(this.panel112);
            resources.ApplyResources(this.panel85, "panel85");
            this.panel85.Name = "panel85";
            // 
            // panel112
            // 
            this.panel112.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel112.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel112.Controls.Add(this.panel113);
            this.panel112.Controls.Add(this.panel114);
            resources.ApplyResources(this.panel112, "panel112");
            this.panel112.Name = "panel112";
            // 
            // panel113
            // 
            this.panel113.Controls.Add(this.buttonOrangeCobCwTest);
            this.panel113.Controls.Add(this.textBoxCobCwTest);
            this.panel113.Controls.Add(this.labelCobCwTest);
            resources.ApplyResources(this.panel113, "panel113");
            this.panel113.Name = "panel113";
            // 
            // buttonOrangeCobCwTest
            // 
            resources.ApplyResources(this.buttonOrangeCobCwTest, "buttonOrangeCobCwTest");
            this.buttonOrangeCobCwTest.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeCobCwTest.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeCobCwTest.ImageLeft")));
            this.buttonOrangeCobCwTest.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeCobCwTest.ImageMiddle")));
            this.buttonOrangeCobCwTest.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeCobCwTest.ImageRight")));
            this.buttonOrangeCobCwTest.Name = "buttonOrangeCobCwTest";
            this.buttonOrangeCobCwTest.Click += new System.EventHandler(this.buttonOrangeCobCwTest_Click);
            // 
            // textBoxCobCwTest
            // 
            this.textBoxCobCwTest.AutoSizeHeight = true;
            this.textBoxCobCwTest.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.textBoxCobCwTest, "textBoxCobCwTest");
            this.textBoxCobCwTest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textBoxCobCwTest.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.textBoxCobCwTest.Name = "textBoxCobCwTest";
            this.textBoxCobCwTest.PasswordChar = '\0';
            this.textBoxCobCwTest.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.textBoxCobCwTest.ReadOnly = false;
            this.textBoxCobCwTest.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxCobCwTest.UseSystemPasswordChar = false;
            // 
            // labelCobCwTest
            // 
            resources.ApplyResources(this.labelCobCwTest, "labelCobCwTest");
            this.labelCobCwTest.Name = "labelCobCwTest";
            // 
            // panel114
            // 
            this.panel114.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel114.Controls.Add(this.label31);
            resources.ApplyResources(this.panel114, "panel114");
            this.panel114.Name = "panel114";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label31.Name = "label31";
            // 
            // panelIp
            // 
            this.panelIp.Controls.Add(this.panel94);
            resources.ApplyResources(this.panelIp, "panelIp");
            this.panelIp.Name = "panelIp";
            // 
            // panel94
            // 
            this.panel94.Controls.Add(this.panel96);
            resources.ApplyResources(this.panel94, "panel94");
            this.panel94.Name = "panel94";
            // 
            // panel96
            // 
            this.panel96.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel96.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel96.Controls.Add(this.panel97);
            this.panel96.Controls.Add(this.panel98);
            resources.ApplyResources(this.panel96, "panel96");
            this.panel96.Name = "panel96";
            // 
            // panel97
            // 
            this.panel97.Controls.Add(this.panelIpIpActive);
            this.panel97.Controls.Add(this.panelIpWifi);
            this.panel97.Controls.Add(this.panelIpMacLan);
            this.panel97.Controls.Add(this.panelIpAddress);
            this.panel97.Controls.Add(this.buttonOrangeIpTest);
            resources.ApplyResources(this.panel97, "panel97");
            this.panel97.Name = "panel97";
            // 
            // panelIpIpActive
            // 
            this.panelIpIpActive.Controls.Add(this.textBoxIpactive);
            this.panelIpIpActive.Controls.Add(this.labelIpactive);
            resources.ApplyResources(this.panelIpIpActive, "panelIpIpActive");
            this.panelIpIpActive.Name = "panelIpIpActive";
            // 
            // textBoxIpactive
            // 
            this.textBoxIpactive.AutoSizeHeight = true;
            this.textBoxIpactive.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.textBoxIpactive, "textBoxIpactive");
            this.textBoxIpactive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textBoxIpactive.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.textBoxIpactive.Name = "textBoxIpactive";
            this.textBoxIpactive.PasswordChar = '\0';
            this.textBoxIpactive.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.textBoxIpactive.ReadOnly = false;
            this.textBoxIpactive.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxIpactive.UseSystemPasswordChar = false;
            // 
            // labelIpactive
            // 
            resources.ApplyResources(this.labelIpactive, "labelIpactive");
            this.labelIpactive.Name = "labelIpactive";
            // 
            // panelIpWifi
            // 
            this.panelIpWifi.Controls.Add(this.labelWifiConnStatus);
            this.panelIpWifi.Controls.Add(this.textBoxWifiMacAddress);
            this.panelIpWifi.Controls.Add(this.labelWifiMacAddress);
            this.panelIpWifi.Controls.Add(this.textBoxWifiRssi);
            this.panelIpWifi.Controls.Add(this.ledWifiConnectionStatus);
            this.panelIpWifi.Controls.Add(this.labelWifiConnectionStatus);
            this.panelIpWifi.Controls.Add(this.labelWifiRssi);
            this.panelIpWifi.Controls.Add(this.textBoxSsid);
            this.panelIpWifi.Controls.Add(this.labelSsid);
            this.panelIpWifi.Controls.Add(this.textBoxSecurityType);
            this.panelIpWifi.Controls.Add(this.labelSecurityType);
            resources.ApplyResources(this.panelIpWifi, "panelIpWifi");
            this.panelIpWifi.Name = "panelIpWifi";
            // 
            // labelWifiConnStatus
            // 
            resources.ApplyResources(this.labelWifiConnStatus, "labelWifiConnStatus");
            this.labelWifiConnStatus.Name = "labelWifiConnStatus";
            // 
            // textBoxWifiMacAddress
            // 
            this.textBoxWifiMacAddress.AutoSizeHeight = true;
            this.textBoxWifiMacAddress.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.textBoxWifiMacAddress, "textBoxWifiMacAddress");
            this.textBoxWifiMacAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textBoxWifiMacAddress.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.textBoxWifiMacAddress.Name = "textBoxWifiMacAddress";
            this.textBoxWifiMacAddress.PasswordChar = '\0';
            this.textBoxWifiMacAddress.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.textBoxWifiMacAddress.ReadOnly = false;
            this.textBoxWifiMacAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxWifiMacAddress.UseSystemPasswordChar = false;
            // 
            // labelWifiMacAddress
            // 
            resources.ApplyResources(this.labelWifiMacAddress, "labelWifiMacAddress");
            this.labelWifiMacAddress.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelWifiMacAddress.Name = "labelWifiMacAddress";
            // 
            // textBoxWifiRssi
            // 
            this.textBoxWifiRssi.AutoSizeHeight = true;
            this.textBoxWifiRssi.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.textBoxWifiRssi, "textBoxWifiRssi");
            this.textBoxWifiRssi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textBoxWifiRssi.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.textBoxWifiRssi.Name = "textBoxWifiRssi";
            this.textBoxWifiRssi.PasswordChar = '\0';
            this.textBoxWifiRssi.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.textBoxWifiRssi.ReadOnly = false;
            this.textBoxWifiRssi.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxWifiRssi.UseSystemPasswordChar = false;
            // 
            // ledWifiConnectionStatus
            // 
            this.ledWifiConnectionStatus.BackColor = System.Drawing.Color.Transparent;
            this.ledWifiConnectionStatus.Blink = false;
            this.ledWifiConnectionStatus.BlinkColor = System.Drawing.Color.Transparent;
            this.ledWifiConnectionStatus.BlinkRate = 500;
            this.ledWifiConnectionStatus.ElementSize = CDICommonLib.tagElementSize.Medium;
            resources.ApplyResources(this.ledWifiConnectionStatus, "ledWifiConnectionStatus");
            this.ledWifiConnectionStatus.MultiDetectorType = CDICommonLib.TagMultiDetectorType.None;
            this.ledWifiConnectionStatus.Name = "ledWifiConnectionStatus";
            this.ledWifiConnectionStatus.StatusColor = System.Drawing.Color.Lime;
            // 
            // labelWifiConnectionStatus
            // 
            resources.ApplyResources(this.labelWifiConnectionStatus, "labelWifiConnectionStatus");
            this.labelWifiConnectionStatus.Name = "labelWifiConnectionStatus";
            // 
            // labelWifiRssi
            // 
            resources.ApplyResources(this.labelWifiRssi, "labelWifiRssi");
            this.labelWifiRssi.Name = "labelWifiRssi";
            // 
            // textBoxSsid
            // 
            this.textBoxSsid.AutoSizeHeight = true;
            this.textBoxSsid.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.textBoxSsid, "textBoxSsid");
            this.textBoxSsid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textBoxSsid.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.textBoxSsid.Name = "textBoxSsid";
            this.textBoxSsid.PasswordChar = '\0';
            this.textBoxSsid.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.textBoxSsid.ReadOnly = false;
            this.textBoxSsid.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxSsid.UseSystemPasswordChar = false;
            // 
            // labelSsid
            // 
            resources.ApplyResources(this.labelSsid, "labelSsid");
            this.labelSsid.Name = "labelSsid";
            // 
            // textBoxSecurityType
            // 
            this.textBoxSecurityType.AutoSizeHeight = true;
            this.textBoxSecurityType.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.textBoxSecurityType, "textBoxSecurityType");
            this.textBoxSecurityType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textBoxSecurityType.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.textBoxSecurityType.Name = "textBoxSecurityType";
            this.textBoxSecurityType.PasswordChar = '\0';
            this.textBoxSecurityType.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.textBoxSecurityType.ReadOnly = false;
            this.textBoxSecurityType.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxSecurityType.UseSystemPasswordChar = false;
            // 
            // labelSecurityType
            // 
            resources.ApplyResources(this.labelSecurityType, "labelSecurityType");
            this.labelSecurityType.Name = "labelSecurityType";
            // 
            // panelIpMacLan
            // 
            this.panelIpMacLan.Controls.Add(this.rangedTextBoxIpMacAddress);
            this.panelIpMacLan.Controls.Add(this.labelLanMacAddress);
            resources.ApplyResources(this.panelIpMacLan, "panelIpMacLan");
            this.panelIpMacLan.Name = "panelIpMacLan";
            // 
            // rangedTextBoxIpMacAddress
            // 
            this.rangedTextBoxIpMacAddress.AutoSizeHeight = true;
            this.rangedTextBoxIpMacAddress.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxIpMacAddress, "rangedTextBoxIpMacAddress");
            this.rangedTextBoxIpMacAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxIpMacAddress.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxIpMacAddress.Name = "rangedTextBoxIpMacAddress";
            this.rangedTextBoxIpMacAddress.PasswordChar = '\0';
            this.rangedTextBoxIpMacAddress.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.rangedTextBoxIpMacAddress.ReadOnly = false;
            this.rangedTextBoxIpMacAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxIpMacAddress.UseSystemPasswordChar = false;
            // 
            // labelLanMacAddress
            // 
            resources.ApplyResources(this.labelLanMacAddress, "labelLanMacAddress");
            this.labelLanMacAddress.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelLanMacAddress.Name = "labelLanMacAddress";
            // 
            // panelIpAddress
            // 
            this.panelIpAddress.Controls.Add(this.rangedTextBoxIpAddress);
            this.panelIpAddress.Controls.Add(this.label26);
            resources.ApplyResources(this.panelIpAddress, "panelIpAddress");
            this.panelIpAddress.Name = "panelIpAddress";
            // 
            // rangedTextBoxIpAddress
            // 
            this.rangedTextBoxIpAddress.AutoSizeHeight = true;
            this.rangedTextBoxIpAddress.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxIpAddress, "rangedTextBoxIpAddress");
            this.rangedTextBoxIpAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxIpAddress.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxIpAddress.Name = "rangedTextBoxIpAddress";
            this.rangedTextBoxIpAddress.PasswordChar = '\0';
            this.rangedTextBoxIpAddress.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.rangedTextBoxIpAddress.ReadOnly = false;
            this.rangedTextBoxIpAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxIpAddress.UseSystemPasswordChar = false;
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label26.Name = "label26";
            // 
            // buttonOrangeIpTest
            // 
            resources.ApplyResources(this.buttonOrangeIpTest, "buttonOrangeIpTest");
            this.buttonOrangeIpTest.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeIpTest.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonOrangeIpTest.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeIpTest.ImageLeft")));
            this.buttonOrangeIpTest.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeIpTest.ImageMiddle")));
            this.buttonOrangeIpTest.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeIpTest.ImageRight")));
            this.buttonOrangeIpTest.Name = "buttonOrangeIpTest";
            this.buttonOrangeIpTest.Click += new System.EventHandler(this.buttonOrangeIpTest_Click);
            // 
            // panel98
            // 
            this.panel98.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel98.Controls.Add(this.label29);
            this.panel98.Controls.Add(this.panel99);
            resources.ApplyResources(this.panel98, "panel98");
            this.panel98.Name = "panel98";
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label29, "label29");
            this.label29.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label29.Name = "label29";
            // 
            // panel99
            // 
            resources.ApplyResources(this.panel99, "panel99");
            this.panel99.Name = "panel99";
            // 
            // panelPstn
            // 
            this.panelPstn.Controls.Add(this.panel121);
            resources.ApplyResources(this.panelPstn, "panelPstn");
            this.panelPstn.Name = "panelPstn";
            // 
            // panel121
            // 
            this.panel121.Controls.Add(this.panel122);
            resources.ApplyResources(this.panel121, "panel121");
            this.panel121.Name = "panel121";
            // 
            // panel122
            // 
            this.panel122.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel122.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel122.Controls.Add(this.panel123);
            this.panel122.Controls.Add(this.panel124);
            resources.ApplyResources(this.panel122, "panel122");
            this.panel122.Name = "panel122";
            // 
            // panel123
            // 
            this.panel123.Controls.Add(this.buttonOrangePstnTest);
            this.panel123.Controls.Add(this.textBoxPstnVersion);
            this.panel123.Controls.Add(this.label13);
            resources.ApplyResources(this.panel123, "panel123");
            this.panel123.Name = "panel123";
            // 
            // buttonOrangePstnTest
            // 
            resources.ApplyResources(this.buttonOrangePstnTest, "buttonOrangePstnTest");
            this.buttonOrangePstnTest.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangePstnTest.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangePstnTest.ImageLeft")));
            this.buttonOrangePstnTest.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangePstnTest.ImageMiddle")));
            this.buttonOrangePstnTest.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangePstnTest.ImageRight")));
            this.buttonOrangePstnTest.Name = "buttonOrangePstnTest";
            this.buttonOrangePstnTest.Click += new System.EventHandler(this.buttonOrangePstnTest_Click);
            // 
            // textBoxPstnVersion
            // 
            this.textBoxPstnVersion.AutoSizeHeight = true;
            this.textBoxPstnVersion.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.textBoxPstnVersion, "textBoxPstnVersion");
            this.textBoxPstnVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textBoxPstnVersion.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.textBoxPstnVersion.Name = "textBoxPstnVersion";
            this.textBoxPstnVersion.PasswordChar = '\0';
            this.textBoxPstnVersion.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.textBoxPstnVersion.ReadOnly = false;
            this.textBoxPstnVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxPstnVersion.UseSystemPasswordChar = false;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // panel124
            // 
            this.panel124.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel124.Controls.Add(this.label22);
            resources.ApplyResources(this.panel124, "panel124");
            this.panel124.Name = "panel124";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label22.Name = "label22";
            // 
            // panelGsm
            // 
            this.panelGsm.Controls.Add(this.panel88);
            resources.ApplyResources(this.panelGsm, "panelGsm");
            this.panelGsm.Name = "panelGsm";
            // 
            // panel88
            // 
            this.panel88.Controls.Add(this.panel89);
            resources.ApplyResources(this.panel88, "panel88");
            this.panel88.Name = "panel88";
            // 
            // panel89
            // 
            this.panel89.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel89.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel89.Controls.Add(this.panel90);
            this.panel89.Controls.Add(this.panel91);
            resources.ApplyResources(this.panel89, "panel89");
            this.panel89.Name = "panel89";
            // 
            // panel90
            // 
            this.panel90.Controls.Add(this.groupBoxCob);
            this.panel90.Controls.Add(this.rangedTextBoxGsmNetwork);
            this.panel90.Controls.Add(this.labelGsmNetwork);
            this.panel90.Controls.Add(this.rssiGsmNetworkSignalLevel);
            this.panel90.Controls.Add(this.rangedTextBoxGsmImei);
            this.panel90.Controls.Add(this.rangedTextBoxGsmVersion);
            this.panel90.Controls.Add(this.buttonOrangeGsmTest);
            this.panel90.Controls.Add(this.label20);
            this.panel90.Controls.Add(this.label23);
            this.panel90.Controls.Add(this.label24);
            resources.ApplyResources(this.panel90, "panel90");
            this.panel90.Name = "panel90";
            // 
            // groupBoxCob
            // 
            this.groupBoxCob.Controls.Add(this.textBoxCobBatteryVoltage);
            this.groupBoxCob.Controls.Add(this.textBoxCobMainPowerVoltage);
            this.groupBoxCob.Controls.Add(this.labelCobVersion);
            this.groupBoxCob.Controls.Add(this.labelMainPowerVoltage);
            this.groupBoxCob.Controls.Add(this.textBoxCobVersion);
            this.groupBoxCob.Controls.Add(this.labelCobBatteryVoltage);
            resources.ApplyResources(this.groupBoxCob, "groupBoxCob");
            this.groupBoxCob.Name = "groupBoxCob";
            this.groupBoxCob.TabStop = false;
            // 
            // textBoxCobBatteryVoltage
            // 
            this.textBoxCobBatteryVoltage.AutoSizeHeight = true;
            this.textBoxCobBatteryVoltage.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.textBoxCobBatteryVoltage, "textBoxCobBatteryVoltage");
            this.textBoxCobBatteryVoltage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textBoxCobBatteryVoltage.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.textBoxCobBatteryVoltage.Name = "textBoxCobBatteryVoltage";
            this.textBoxCobBatteryVoltage.PasswordChar = '\0';
            this.textBoxCobBatteryVoltage.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(CHARGE_CURRENT_SIRN_SIRN2_MAX)))), ((int)(((byte)(AUXILIARY_VOLTAGE_LUM8_MAX)))));
            this.textBoxCobBatteryVoltage.ReadOnly = false;
            this.textBoxCobBatteryVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        }
    }
}
