/*
 * Edits one keypad's advanced settings as a popup: checkboxes, dropdowns and text boxes are bound
 * to variant items from a BankStorage through an Assistant. The keypad is chosen by the zero-based
 * index given to the constructor. The caller must call SetDevice before Populate, Editable or the
 * context menu are used, because those read _assistant or _device. SetAutorization must also come
 * before the context menu opens. The constructor subscribes to the parent screen's
 * PopulateFinished and PostFinished events, and Dispose removes both handlers. Context menu
 * actions build a Bundle through the Assistant and hand it back to the parent screen as a transfer
 * request.
 */
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Group = TeldaNix.Configuration.Forms;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;

// External Class Using
using Res = LightSysPlus.Properties.Resources;
using VN = LightSysPlus.VariantNames;
using Device = TeldaNix.Configuration.Data.Device.Device;

namespace LightSysPlus
{
    public class AdvancedKeyPadWindow : FormEx, IPopup
    {
        /// <summary>
        /// Null until SetDevice runs; the parent-event handlers return early while it is null.
        /// </summary>
        Assistant _assistant;
        Device _device;
        private readonly IScreen _parentUi;
        /// <summary>
        /// Zero-based keypad position; every variant-name lookup adds 1, so index 0 addresses
        /// keypad 1.
        /// </summary>
        private readonly int _index = 0;
        private bool _online;
        /// <summary>
        /// Starts true, so the OK button stays visible until Editable is set to false.
        /// </summary>
        private bool _editable = true;
        private Screen _authorizeScreen;
        /// <summary>
        /// Stays 0 until SetDeviceVersion is called; Linkage and VersionEnable both read it.
        /// </summary>
        private decimal DeviceVer = 0;

        #region Designer File
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel2;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2Way;
        private System.Windows.Forms.Label labelEmergencyKey;
        private System.Windows.Forms.Label labelMuiltView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private System.Windows.Forms.TextBox textBoxRemark;
        private System.Windows.Forms.TextBox textBoxSerialCode;
        private System.Windows.Forms.Label labelRemark1Way;
        private System.Windows.Forms.Label labelSerialCode;
        private System.Windows.Forms.CheckBox checkBoxMuiltView;
        private System.Windows.Forms.CheckBox checkBoxBoxEmergencyKey;
        private System.Windows.Forms.CheckBox checkBoxExitBeepsAtStay;
        private System.Windows.Forms.Panel panelSerialCode;
        private System.Windows.Forms.Panel panelMultiView;
        private System.Windows.Forms.Panel panelEmergencyKey;
        private System.Windows.Forms.Panel panelRemark;
        private System.Windows.Forms.Panel panelExitBeepsAtStay;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label labelSubCaption;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panelDoorChime;
        private System.Windows.Forms.Label labelDoorChime;
        private System.Windows.Forms.CheckBox checkBoxDoorChime;
        private System.Windows.Forms.Panel panelFunctionKey;
        private System.Windows.Forms.Label labelFunctionKey;
        private System.Windows.Forms.Panel panelAssignUoToKey;
        private System.Windows.Forms.ComboBox comboBoxUO3;
        private System.Windows.Forms.ComboBox comboBoxUO2;
        private System.Windows.Forms.ComboBox comboBoxUO1;
        private System.Windows.Forms.Label labelAssignUoToKey3;
        private System.Windows.Forms.Label labelAssignUoToKey2;
        private System.Windows.Forms.Label labelAssignUoToKey1;
        private System.Windows.Forms.ComboBox comboBoxFunctionKey;
        private System.Windows.Forms.Panel panelSupervision;
        private System.Windows.Forms.Label labelSupervision;
        private System.Windows.Forms.CheckBox checkBoxSupervision;
        private System.Windows.Forms.Label labelExitBeepsAtStay;
        #endregion

        #region Custom component

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on the disposing path. The event unsubscription
            // below runs on both paths, so the parent screen no longer holds delegates into this
            // window.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            //Flush Events Receiver
            _parentUi.PopulateFinished -= OnParentPopulateFinished;
            _parentUi.PostFinished -= OnParentPostFinished;

            base.Dispose(disposing);
        }

        #region Window initialization-GUI

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedKeyPadWindow));
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2Way = new System.Windows.Forms.Panel();
            this.panelRemark = new System.Windows.Forms.Panel();
            this.textBoxRemark = new System.Windows.Forms.TextBox();
            this.labelRemark1Way = new System.Windows.Forms.Label();
            this.panelAssignUoToKey = new System.Windows.Forms.Panel();
            this.comboBoxUO3 = new System.Windows.Forms.ComboBox();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBoxUO2 = new System.Windows.Forms.ComboBox();
            this.comboBoxUO1 = new System.Windows.Forms.ComboBox();
            this.labelAssignUoToKey3 = new System.Windows.Forms.Label();
            this.labelAssignUoToKey2 = new System.Windows.Forms.Label();
            this.labelAssignUoToKey1 = new System.Windows.Forms.Label();
            this.panelFunctionKey = new System.Windows.Forms.Panel();
            this.comboBoxFunctionKey = new System.Windows.Forms.ComboBox();
            this.labelFunctionKey = new System.Windows.Forms.Label();
            this.panelSupervision = new System.Windows.Forms.Panel();
            this.labelSupervision = new System.Windows.Forms.Label();
            this.checkBoxSupervision = new System.Windows.Forms.CheckBox();
            this.panelDoorChime = new System.Windows.Forms.Panel();
            this.labelDoorChime = new System.Windows.Forms.Label();
            this.checkBoxDoorChime = new System.Windows.Forms.CheckBox();
            this.panelExitBeepsAtStay = new System.Windows.Forms.Panel();
            this.labelExitBeepsAtStay = new System.Windows.Forms.Label();
            this.checkBoxExitBeepsAtStay = new System.Windows.Forms.CheckBox();
            this.panelMultiView = new System.Windows.Forms.Panel();
            this.labelMuiltView = new System.Windows.Forms.Label();
            this.checkBoxMuiltView = new System.Windows.Forms.CheckBox();
            this.panelEmergencyKey = new System.Windows.Forms.Panel();
            this.labelEmergencyKey = new System.Windows.Forms.Label();
            this.checkBoxBoxEmergencyKey = new System.Windows.Forms.CheckBox();
            this.panelSerialCode = new System.Windows.Forms.Panel();
            this.labelSerialCode = new System.Windows.Forms.Label();
            this.textBoxSerialCode = new System.Windows.Forms.TextBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.labelSubCaption = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2Way.SuspendLayout();
            this.panelRemark.SuspendLayout();
            this.panelAssignUoToKey.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panelFunctionKey.SuspendLayout();
            this.panelSupervision.SuspendLayout();
            this.panelDoorChime.SuspendLayout();
            this.panelExitBeepsAtStay.SuspendLayout();
            this.panelMultiView.SuspendLayout();
            this.panelEmergencyKey.SuspendLayout();
            this.panelSerialCode.SuspendLayout();
            this.panel15.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panel2.Controls.Add(this.buttonOK);
            this.panel2.Controls.Add(this.buttonCancel);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            this.panel2.Name = "panel2";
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
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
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
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panel2Way);
            this.panel1.Name = "panel1";
            // 
            // panel2Way
            // 
            resources.ApplyResources(this.panel2Way, "panel2Way");
            this.panel2Way.Controls.Add(this.panelRemark);
            this.panel2Way.Controls.Add(this.panelAssignUoToKey);
            this.panel2Way.Controls.Add(this.panelFunctionKey);
            this.panel2Way.Controls.Add(this.panelSupervision);
            this.panel2Way.Controls.Add(this.panelDoorChime);
            this.panel2Way.Controls.Add(this.panelExitBeepsAtStay);
            this.panel2Way.Controls.Add(this.panelMultiView);
            this.panel2Way.Controls.Add(this.panelEmergencyKey);
            this.panel2Way.Controls.Add(this.panelSerialCode);
            this.panel2Way.Name = "panel2Way";
            // 
            // panelRemark
            // 
            resources.ApplyResources(this.panelRemark, "panelRemark");
            this.panelRemark.Controls.Add(this.textBoxRemark);
            this.panelRemark.Controls.Add(this.labelRemark1Way);
            this.panelRemark.Name = "panelRemark";
            // 
            // textBoxRemark
            // 
            resources.ApplyResources(this.textBoxRemark, "textBoxRemark");
            this.textBoxRemark.Name = "textBoxRemark";
            // 
            // labelRemark1Way
            // 
            resources.ApplyResources(this.labelRemark1Way, "labelRemark1Way");
            this.labelRemark1Way.Name = "labelRemark1Way";
            // 
            // panelAssignUoToKey
            // 
            resources.ApplyResources(this.panelAssignUoToKey, "panelAssignUoToKey");
            this.panelAssignUoToKey.Controls.Add(this.comboBoxUO3);
            this.panelAssignUoToKey.Controls.Add(this.comboBoxUO2);
            this.panelAssignUoToKey.Controls.Add(this.comboBoxUO1);
            this.panelAssignUoToKey.Controls.Add(this.labelAssignUoToKey3);
            this.panelAssignUoToKey.Controls.Add(this.labelAssignUoToKey2);
            this.panelAssignUoToKey.Controls.Add(this.labelAssignUoToKey1);
            this.panelAssignUoToKey.Name = "panelAssignUoToKey";
            // 
            // comboBoxUO3
            // 
            resources.ApplyResources(this.comboBoxUO3, "comboBoxUO3");
            this.comboBoxUO3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxUO3.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxUO3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUO3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxUO3.FormattingEnabled = true;
            this.comboBoxUO3.Name = "comboBoxUO3";
            // 
            // contextMenuStripControlBased
            // 
            resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
            this.contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendControlBasedToolStripMenuItem,
            this.receiveControlBasedToolStripMenuItem,
            this.toolStripMenuItem1,
            this.restoreDefaultsControlBasedToolStripMenuItem,
            this.toolStripSeparator2,
            this.copyTextControlBasedToolStripMenuItem});
            this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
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
            // comboBoxUO2
            // 
            resources.ApplyResources(this.comboBoxUO2, "comboBoxUO2");
            this.comboBoxUO2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxUO2.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxUO2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUO2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxUO2.FormattingEnabled = true;
            this.comboBoxUO2.Name = "comboBoxUO2";
            // 
            // comboBoxUO1
            // 
            resources.ApplyResources(this.comboBoxUO1, "comboBoxUO1");
            this.comboBoxUO1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxUO1.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxUO1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUO1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxUO1.FormattingEnabled = true;
            this.comboBoxUO1.Name = "comboBoxUO1";
            // 
            // labelAssignUoToKey3
            // 
            resources.ApplyResources(this.labelAssignUoToKey3, "labelAssignUoToKey3");
            this.labelAssignUoToKey3.Name = "labelAssignUoToKey3";
            // 
            // labelAssignUoToKey2
            // 
            resources.ApplyResources(this.labelAssignUoToKey2, "labelAssignUoToKey2");
            this.labelAssignUoToKey2.Name = "labelAssignUoToKey2";
            // 
            // labelAssignUoToKey1
            // 
            resources.ApplyResources(this.labelAssignUoToKey1, "labelAssignUoToKey1");
            this.labelAssignUoToKey1.Name = "labelAssignUoToKey1";
            // 
            // panelFunctionKey
            // 
            resources.ApplyResources(this.panelFunctionKey, "panelFunctionKey");
            this.panelFunctionKey.Controls.Add(this.comboBoxFunctionKey);
            this.panelFunctionKey.Controls.Add(this.labelFunctionKey);
            this.panelFunctionKey.Name = "panelFunctionKey";
            // 
            // comboBoxFunctionKey
            // 
            resources.ApplyResources(this.comboBoxFunctionKey, "comboBoxFunctionKey");
            this.comboBoxFunctionKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxFunctionKey.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxFunctionKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFunctionKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxFunctionKey.FormattingEnabled = true;
            this.comboBoxFunctionKey.Name = "comboBoxFunctionKey";
            // 
            // labelFunctionKey
            // 
            resources.ApplyResources(this.labelFunctionKey, "labelFunctionKey");
            this.labelFunctionKey.Name = "labelFunctionKey";
            // 
            // panelSupervision
            // 
            resources.ApplyResources(this.panelSupervision, "panelSupervision");
            this.panelSupervision.Controls.Add(this.labelSupervision);
            this.panelSupervision.Controls.Add(this.checkBoxSupervision);
            this.panelSupervision.Name = "panelSupervision";
            // 
            // labelSupervision
            // 
            resources.ApplyResources(this.labelSupervision, "labelSupervision");
            this.labelSupervision.Name = "labelSupervision";
            // 
            // checkBoxSupervision
            // 
            resources.ApplyResources(this.checkBoxSupervision, "checkBoxSupervision");
            this.checkBoxSupervision.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxSupervision.Name = "checkBoxSupervision";
            this.checkBoxSupervision.UseVisualStyleBackColor = true;
            // 
            // panelDoorChime
            // 
            resources.ApplyResources(this.panelDoorChime, "panelDoorChime");
            this.panelDoorChime.Controls.Add(this.labelDoorChime);
            this.panelDoorChime.Controls.Add(this.checkBoxDoorChime);
            this.panelDoorChime.Name = "panelDoorChime";
            // 
            // labelDoorChime
            // 
            resources.ApplyResources(this.labelDoorChime, "labelDoorChime");
            this.labelDoorChime.Name = "labelDoorChime";
            // 
            // checkBoxDoorChime
            // 
            resources.ApplyResources(this.checkBoxDoorChime, "checkBoxDoorChime");
            this.checkBoxDoorChime.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxDoorChime.Name = "checkBoxDoorChime";
            this.checkBoxDoorChime.UseVisualStyleBackColor = true;
            // 
            // panelExitBeepsAtStay
            // 
            resources.ApplyResources(this.panelExitBeepsAtStay, "panelExitBeepsAtStay");
            this.panelExitBeepsAtStay.Controls.Add(this.labelExitBeepsAtStay);
            this.panelExitBeepsAtStay.Controls.Add(this.checkBoxExitBeepsAtStay);
            this.panelExitBeepsAtStay.Name = "panelExitBeepsAtStay";
            // 
            // labelExitBeepsAtStay
            // 
            resources.ApplyResources(this.labelExitBeepsAtStay, "labelExitBeepsAtStay");
            this.labelExitBeepsAtStay.Name = "labelExitBeepsAtStay";
            // 
            // checkBoxExitBeepsAtStay
            // 
            resources.ApplyResources(this.checkBoxExitBeepsAtStay, "checkBoxExitBeepsAtStay");
            this.checkBoxExitBeepsAtStay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxExitBeepsAtStay.Name = "checkBoxExitBeepsAtStay";
            this.checkBoxExitBeepsAtStay.UseVisualStyleBackColor = true;
            // 
            // panelMultiView
            // 
            resources.ApplyResources(this.panelMultiView, "panelMultiView");
            this.panelMultiView.Controls.Add(this.labelMuiltView);
            this.panelMultiView.Controls.Add(this.checkBoxMuiltView);
            this.panelMultiView.Name = "panelMultiView";
            // 
            // labelMuiltView
            // 
            resources.ApplyResources(this.labelMuiltView, "labelMuiltView");
            this.labelMuiltView.Name = "labelMuiltView";
            // 
            // checkBoxMuiltView
            // 
            resources.ApplyResources(this.checkBoxMuiltView, "checkBoxMuiltView");
            this.checkBoxMuiltView.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxMuiltView.Name = "checkBoxMuiltView";
            this.checkBoxMuiltView.UseVisualStyleBackColor = true;
            // 
            // panelEmergencyKey
            // 
            resources.ApplyResources(this.panelEmergencyKey, "panelEmergencyKey");
            this.panelEmergencyKey.Controls.Add(this.labelEmergencyKey);
            this.panelEmergencyKey.Controls.Add(this.checkBoxBoxEmergencyKey);
            this.panelEmergencyKey.Name = "panelEmergencyKey";
            // 
            // labelEmergencyKey
            // 
            resources.ApplyResources(this.labelEmergencyKey, "labelEmergencyKey");
            this.labelEmergencyKey.Name = "labelEmergencyKey";
            // 
            // checkBoxBoxEmergencyKey
            // 
            resources.ApplyResources(this.checkBoxBoxEmergencyKey, "checkBoxBoxEmergencyKey");
            this.checkBoxBoxEmergencyKey.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxBoxEmergencyKey.Name = "checkBoxBoxEmergencyKey";
            this.checkBoxBoxEmergencyKey.UseVisualStyleBackColor = true;
            // 
            // panelSerialCode
            // 
            resources.ApplyResources(this.panelSerialCode, "panelSerialCode");
            this.panelSerialCode.Controls.Add(this.labelSerialCode);
            this.panelSerialCode.Controls.Add(this.textBoxSerialCode);
            this.panelSerialCode.Name = "panelSerialCode";
            // 
            // labelSerialCode
            // 
            resources.ApplyResources(this.labelSerialCode, "labelSerialCode");
            this.labelSerialCode.Name = "labelSerialCode";
            // 
            // textBoxSerialCode
            // 
            resources.ApplyResources(this.textBoxSerialCode, "textBoxSerialCode");
            this.textBoxSerialCode.ContextMenuStrip = this.contextMenuStripControlBased;
            this.textBoxSerialCode.Name = "textBoxSerialCode";
            this.textBoxSerialCode.ReadOnly = true;
            // 
            // panel15
            // 
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel15.Controls.Add(this.labelSubCaption);
            this.panel15.Controls.Add(this.panel16);
            this.panel15.Name = "panel15";
            // 
            // labelSubCaption
            // 
            resources.ApplyResources(this.labelSubCaption, "labelSubCaption");
            this.labelSubCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelSubCaption.Name = "labelSubCaption";
            this.labelSubCaption.Click += new System.EventHandler(this.labelSubCaption_Click);
            // 
            // panel16
            // 
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // AdvancedKeyPadWindow
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedKeyPadWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2Way.ResumeLayout(false);
            this.panelRemark.ResumeLayout(false);
            this.panelRemark.PerformLayout();
            this.panelAssignUoToKey.ResumeLayout(false);
            this.panelAssignUoToKey.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panelFunctionKey.ResumeLayout(false);
            this.panelFunctionKey.PerformLayout();
            this.panelSupervision.ResumeLayout(false);
            this.panelSupervision.PerformLayout();
            this.panelDoorChime.ResumeLayout(false);
            this.panelDoorChime.PerformLayout();
            this.panelExitBeepsAtStay.ResumeLayout(false);
            this.panelExitBeepsAtStay.PerformLayout();
            this.panelMultiView.ResumeLayout(false);
            this.panelMultiView.PerformLayout();
            this.panelEmergencyKey.ResumeLayout(false);
            this.panelEmergencyKey.PerformLayout();
            this.panelSerialCode.ResumeLayout(false);
            this.panelSerialCode.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Sizes the spacer panel next to OK and Cancel from a shared GUI constant, so the buttons
        /// line up at the bottom right like other windows.
        /// </summary>
        private void InitializeGUI()
        {
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
        }
        #endregion

        #region Context Menu

        /// <summary>
        /// The same context menu is attached to the three output combos, the function key combo,
        /// every checkbox and the serial code box. SourceControl therefore tells each handler which
        /// bound control to act on. Call this only after InitializeComponent has created the menu
        /// items.
        /// </summary>
        private void InitializeContextMenus()
        {
            //______________________________
            // Event click contex menu 
            //

            //Context menu for Transfer event

            //
            contextMenuStripControlBased.Opening += new CancelEventHandler(ContextMenuStripControlBasedOpening);
            sendControlBasedToolStripMenuItem.Click += new EventHandler(SendControlBasedToolStripMenuItemClick);
            receiveControlBasedToolStripMenuItem.Click += new EventHandler(ReceiveControlBasedToolStripMenuItemClick);
            restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(RestoreDefaultsControlBasedToolStripMenuItemClick);
            copyTextControlBasedToolStripMenuItem.Click += new EventHandler(CopyTextControlBasedToolStripMenuItemClick);
        }

        #endregion

        #endregion

        #region Controls Event

        /// <summary>
        /// Runs after the parent finishes posting an item. Items with no bound control in this
        /// window make SearchElement return false and are ignored. A matched control is re-linked
        /// to the posted item, and the assistant is told a save is needed.
        /// </summary>
        void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            if (null == _assistant)
                return;

            Control control = null;

            if (_assistant.SearchElement(e.Item, ref control))
            {
                Linkage(control, e.Item);

                _assistant.NeedSave();
            }
        }

        /// <summary>
        /// The parent's populate pass is mirrored here by re-reading every bound value from the
        /// supplied bank; nothing happens before SetDevice.
        /// </summary>
        void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (null == _assistant)
                return;

            Populate(e.Bank);
        }
        
        /// <summary>
        /// Returns null when the menu was not opened from a control. When the source is exactly a
        /// NumericUpDown, the assistant is asked for the enclosing RangedNumericUpDown so the
        /// bundle targets the bound control.
        /// </summary>
        private Control GetControlBased()
        {
            Control control = contextMenuStripControlBased.SourceControl;

            if (null == control)
                return control;

            if (control.GetType() == typeof(NumericUpDown))
            {
                control = _assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
            }

            return control;
        }

        /// <summary>
        /// Asks the parent to restore the defaults of the right-clicked item; the parent screen
        /// must implement ITransferEventFireProvider or the cast throws.
        /// </summary>
        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (null != control)
            {
                Bundle bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// Requests a fresh read of just the right-clicked item from the device through the parent
        /// screen.
        /// </summary>
        private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (null != control)
            {
                Bundle bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.Receive);
                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// The empty-text check matters because Clipboard.SetText throws on an empty string; with
        /// nothing to copy, the clipboard is left unchanged.
        /// </summary>
        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (null != control)
            {
                string text = _assistant.ClipText(control);
                if (text.Length > 0)
                {
                    Clipboard.SetText(text);
                }
            }
        }

        /// <summary>
        /// Sends the right-clicked item only after the assistant validates it; on failure a warning
        /// is shown and no transfer request is raised.
        /// </summary>
        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (null != control)
            {
                if (_assistant.ValidateChildren(control))
                {
                    Bundle bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.Send);
                    ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
                }
                else
                {
                    ExMessageBox.Show(Res.INVALID_DATA_TEXT, Res.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Enable/Disable the items of context menus
        /// </summary>
        private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
        {
            // Every item may be changed unless the menu was opened on the serial code box, which
            // is read-only; for example, with _index 0 its item matches GetSerialCodeWireless(1)
            // and isModify becomes false.
            bool isModify = true;
            var textBox = ((ContextMenuStrip)sender).SourceControl as TextBox;
            if (textBox != null)
            {
                var item = _assistant.GetItem(textBox);
                string variantName = VN.Keypad.GetSerialCodeWireless(_index + 1);

                if (item.VariantName == variantName)
                    isModify = false;
            }

            // Send needs online, a modifiable item and AllowSend. Receive needs only online and
            // AllowReceive. Restore defaults ignores the online state. Copy text is never disabled
            // here.
            sendControlBasedToolStripMenuItem.Enabled = (_online && isModify) ? _authorizeScreen.AllowSend : false;
            receiveControlBasedToolStripMenuItem.Enabled = (_online) ? _authorizeScreen.AllowReceive : false;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults && isModify;

        }

        /// <summary>
        /// All control-to-item binding passes through here so the assistant always gets the device
        /// version along with the item.
        /// </summary>
        void Linkage(Control control, VariantItem item)
        {
            _assistant.PopulateLinkage(control, item, DeviceVer);


        }
        #endregion
        /// <summary>
        /// Window Initialization
        /// </summary>
        public AdvancedKeyPadWindow(IScreen parentUi, int index)
        {
            // Fields are set before the controls are built, the context menu handlers are wired
            // after them, and the parent events are subscribed last, once the window can handle
            // them.
            _parentUi = parentUi;
            _index = index;
            InitializeComponent();
            InitializeGUI();
            InitializeContextMenus();

            #region Place client initialization code here if any
            //______________________________________________
            // Place client initialization code here if any
            //

            //Register Events
            _parentUi.PopulateFinished += OnParentPopulateFinished;
            _parentUi.PostFinished += OnParentPostFinished;
        }

        #endregion

        #region Populate form

        /// <summary>
        /// The DataTemplate call this method to populate the feilds in the form.
        /// </summary>
        public void Populate(BankStorage bank)
        {
            // Without a device, neither the output count nor the assistant exists, so the form is
            // left empty.
            if (null != _device)
            {
                //Popualte dropdown with output lables(ouput1,ouput2..) 
                var OutSelect = new List<DropDownItem>();
                // One entry per device output, with a zero-based value and the stored label of
                // output i+1 as text; for example, 4 outputs give values 0 to 3 labelled from
                // outputs 1 to 4.
                for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
                {
                    VariantItem vari = bank.GetItem(VN.Output.GetOutputLabel(i + 1), TagItemBehavior.Stored);
                    DropDownItem ddi = new DropDownItem(i, (string)vari.Value);
                    OutSelect.Add(ddi);
                }
                                
                // The same list feeds all three output-assignment combos, so their values mean the
                // same output numbering.
                Collector.Populate(comboBoxUO1, OutSelect, true);
                Collector.Populate(comboBoxUO2, OutSelect, true);
                Collector.Populate(comboBoxUO3, OutSelect, true);
                Collector.Populate(comboBoxFunctionKey, DropDownResourceManager.GetKeypadFunctionKey(), true);

                // The keypad's type item is turned by the assistant into a bus device code that
                // picks which panels are shown and which items get linked.
                VariantItem vitem = bank.GetItem(VN.Keypad.GetType(_index + 1));

                string busDevice = _assistant.GetBusDeviceType(vitem);

                switch (busDevice)
                {
                    // The wireless case shows only the serial code panel among the panels switched
                    // here. Panels not named in a case keep their current Visible value, whether
                    // from the designer or an earlier Populate.
                    case "WLKP":
                        panelMultiView.Visible = false;
                        panelExitBeepsAtStay.Visible = false;
                        panelSerialCode.Visible = true;
                        panelFunctionKey.Visible = false;
                        panelAssignUoToKey.Visible = false;
                        panelSupervision.Visible = false;
                        Linkage(textBoxSerialCode, bank.GetItem(VN.Keypad.GetSerialCodeWireless(_index + 1)));
                        break;

                    // Both codes share one layout with door chime hidden; output keys, function
                    // key, serial, exit beeps and supervision are linked.
                    case "W2KL":
                    case "W2KLP":
                        panelMultiView.Visible = false;
                        panelExitBeepsAtStay.Visible = true;
                        panelDoorChime.Visible = false;
                        panelSupervision.Visible = true;
                        Linkage(comboBoxUO1, bank.GetItem(VN.Keypad.GetAssignKey1(_index + 1)));
                        Linkage(comboBoxUO2, bank.GetItem(VN.Keypad.GetAssignKey2(_index + 1)));
                        Linkage(comboBoxUO3, bank.GetItem(VN.Keypad.GetAssignKey3(_index + 1)));
                        Linkage(comboBoxFunctionKey, bank.GetItem(VN.Keypad.GeFunctionKey(_index + 1)));
                        Linkage(textBoxSerialCode, bank.GetItem(VN.Keypad.GetSerialCodeWireless(_index + 1)));
                        Linkage(checkBoxExitBeepsAtStay, bank.GetItem(VN.Keypad.GetExitBeepsAtStay(_index + 1)));
                        Linkage(checkBoxSupervision, bank.GetItem(VN.Keypad.GetSupervision(_index + 1)));
                        break;

                    // Only the function key and output assignment panels are hidden here; every
                    // other panel keeps its current visibility.
                    case "W2PH":
                    case "W2PHP":
                        panelFunctionKey.Visible = false;
                        panelAssignUoToKey.Visible = false;                     
                        Linkage(textBoxSerialCode, bank.GetItem(VN.Keypad.GetSerialCodeWireless(_index + 1)));
                        Linkage(checkBoxMuiltView, bank.GetItem(VN.Keypad.GetMultiview(_index + 1)));
                        Linkage(checkBoxExitBeepsAtStay, bank.GetItem(VN.Keypad.GetExitBeepsAtStay(_index + 1)));
                        Linkage(checkBoxSupervision, bank.GetItem(VN.Keypad.GetSupervision(_index + 1)));
                        break;
                    // Any other code, including an unrecognised one, shows multi-view only among
                    // the type-dependent panels.
                    default:
                        panelSerialCode.Visible = false;
                        panelMultiView.Visible = true;
                        panelExitBeepsAtStay.Visible = false;
                        panelFunctionKey.Visible = false;
                        panelAssignUoToKey.Visible = false;                        
                        panelSupervision.Visible = false;
                        Linkage(checkBoxMuiltView, bank.GetItem(VN.Keypad.GetMultiview(_index + 1)));
                        break;
                }

                // These three items are linked for every keypad type, even where a case has hidden
                // the door chime panel.
                Linkage(checkBoxDoorChime, bank.GetItem(VN.Keypad.GetChime(_index + 1)));
                Linkage(checkBoxBoxEmergencyKey, bank.GetItem(VN.Keypad.GetEmergencyKeys(_index + 1)));
                Linkage(textBoxRemark, bank.GetItem(VN.Keypad.GetRemark(_index + 1)));
            }
        }
        #endregion

        #region Serialization Features

        /// <summary>
        /// Convenience overload that numbers the produced group from 1.
        /// </summary>
        public List<TeldaNix.Configuration.Forms.Article.Group> GetGroupsArticle()
        {
            int startGroupIndex = 1;

            return GetGroupsArticle(ref startGroupIndex);
        }

        /// <summary>
        /// Builds one group whose fields pair each caption label with its keypad-independent
        /// variant name. startGroupIndex is consumed once, so passing 3 gives group 3 and leaves 4
        /// for the caller.
        /// </summary>
        public List<TeldaNix.Configuration.Forms.Article.Group> GetGroupsArticle(ref int startGroupIndex)
        {
            Assistant _and = new Assistant();

            List<TeldaNix.Configuration.Forms.Article.Group> agroups = new List<TeldaNix.Configuration.Forms.Article.Group>();
            int index = 1;

            // Group for 'entries on this window  
            TeldaNix.Configuration.Forms.Article.Group group = new TeldaNix.Configuration.Forms.Article.Group(startGroupIndex++, string.Empty);
            // Arguments evaluate left to right, so the key reads index before Filed's index++
            // bumps it; the first field gets key 1 and number 1, and index becomes 2.
            group.Add(index, new Filed(index++, labelEmergencyKey, VN.Keypad.GetEmergencyKeys(VN.Common.NoneIndex)));
            group.Add(index, new Filed(index++, labelMuiltView, VN.Keypad.GetMultiview(VN.Common.NoneIndex)));
            group.Add(index, new Filed(index++, labelExitBeepsAtStay, VN.Keypad.GetExitBeepsAtStay(VN.Common.NoneIndex)));
            group.Add(index, new Filed(index++, labelDoorChime, VN.Keypad.GetChime(VN.Common.NoneIndex)));
            group.Add(index, new Filed(index++, labelAssignUoToKey1, VN.Keypad.GetAssignKey1(VN.Common.NoneIndex)));
            group.Add(index, new Filed(index++, labelAssignUoToKey2, VN.Keypad.GetAssignKey2(VN.Common.NoneIndex)));
            group.Add(index, new Filed(index++, labelAssignUoToKey3, VN.Keypad.GetAssignKey3(VN.Common.NoneIndex)));
            group.Add(index, new Filed(index++, labelFunctionKey, VN.Keypad.GeFunctionKey(VN.Common.NoneIndex)));
            group.Add(index, new Filed(index++, labelSupervision, VN.Keypad.GetSupervision(VN.Common.NoneIndex)));
            agroups.Add(group);

            return agroups;
        }

        /// <summary>
        /// Returns whatever items the assistant has collected from the linked controls; needs
        /// SetDevice first.
        /// </summary>
        public List<VariantItem> GetItems()
        {
            return _assistant.GetItems();
        }

        #endregion

        #region IPopup handlers
        /// <summary>
        /// Always reports valid; input is checked instead by ValidateChildren in the OK handler.
        /// </summary>
        public bool IsValidate()
        {
            // Module call on the Ok button preker event.
            // Return true whern the current state is valid.
            return true;
        }

        /// <summary>
        /// The saved state lives in the assistant, which PostFinished marks through NeedSave.
        /// </summary>
        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        /// <summary>
        /// Turning editing off locks every control inside panel2Way and hides OK, so only Cancel
        /// can close the window.
        /// </summary>
        public bool Editable
        {
            get
            {
                return _editable;
            }
            set
            {
                _editable = value;
                Control[] controls = new Control[] { panel2Way };
                _assistant.LockControls(!_editable, controls);
                buttonOK.Visible = _editable;
            }
        }

        /// <summary>
        /// The stored screen rights gate the send, receive and restore menu items each time the
        /// menu opens.
        /// </summary>
        public void SetAutorization(Screen AuthorizeScreen)
        {
            _authorizeScreen = AuthorizeScreen;
        }

        /// <summary>
        /// Creates a new Assistant on every call; later Populate, Linkage and menu actions use this
        /// instance.
        /// </summary>
        public void SetDevice(Device Device)
        {
            _device = Device;
            _assistant = new Assistant(Device);
        }

        /// <summary>
        /// Set before Populate so linkage and version checks see the real firmware version rather
        /// than 0.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }

        /// <summary>
        /// Offline, the send and receive menu items are disabled.
        /// </summary>
        public void SetOnline(bool Online)
        {
            _online = Online;
        }

        /// <summary>
        /// Part of IPopup with an empty body; transfers go through the parent screen's events
        /// instead.
        /// </summary>
        public void SetConnectivity(Manager communication_manager, ClientItem clientItem)
        {
        }
        #endregion IPopup handlers

        #region New Events Handler

        /// <summary>
        /// With AutoValidate set to EnableAllowFocusChange, a failing Validating handler keeps the
        /// window open with its current values.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (!this.ValidateChildren())
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Matches the button's designer DialogResult, and it also closes when the window is shown
        /// modelessly.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        private void labelSubCaption_Click(object sender, EventArgs e)
        {

        }
        #region Helpers

        /// <summary>
        /// Returns true when the item has no command or the command's version rule accepts
        /// DeviceVer; for example, a command rejecting version 0 returns false until
        /// SetDeviceVersion supplies a valid one.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool bretVal = true;
            Command command;

            command = _assistant.GetCommand(vi);
            if ((null != command) && (false == command.VersionValidation.IsValid(DeviceVer)))
            {
                bretVal = false;
            }

            return bretVal;
        }

        #endregion

    }
}
