/*
 * A modal dialog that picks a main database engine and a separate engine for the audit, bank,
 * client, group, local system and user databases, then writes those choices into a configuration
 * shared with the caller. The constructor preselects the main engine, and the selection handler
 * may then copy it to all six per-database combos and lock them. On Select, when the audit combo
 * reads SqlExpressEdition, the dialog first checks that the SQL Express instance is installed and
 * its service is running. It then writes the six combo texts into the configuration and saves it,
 * and only if the save succeeds does it publish the parsed main engine and close with OK. Cancel
 * closes without changing the configuration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DatabaseInterface;
using Microsoft.Win32;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Settings;
using SystemOrganizer.Properties;
using Exception = System.Exception;
using TagDataBaseEngaineType = DatabaseInterface.TagDatabaseEngaineType;

namespace SystemOrganizer
{
    public class SelectDatabaseEngineWindow : Form
    {
        /// <summary>
        /// Released in Dispose, but InitializeComponent never assigns it, so it stays null and the
        /// null check there skips it.
        /// </summary>
        private IContainer components;
        private Panel panel1;
        private Panel panel6;
        private Panel panel5;
        private Panel panelButtonRAlign;
        private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
        private Panel panelDatabaseEngine;
        private Panel panel35;
        private Panel panelEngineExtension;
        private ComboBox comboBoxUserEngine;
        private Label label25;
        private ComboBox comboBoxSystemEngine;
        private Label label22;
        private ComboBox comboBoxGroupEngine;
        private Label label20;
        private ComboBox comboBoxClientEngine;
        private Label label19;
        private ComboBox comboBoxBankEngine;
        private Label label18;
        private ComboBox comboBoxAuditEngine;
        private Label label21;
        private Panel panel37;
        private Label label24;
        private Panel panel38;
        private Panel panel39;
        private Panel panel40;
        private ComboBox comboBoxDatabaseEngine;
        private Label label27;
        private Panel panel41;
        private Label label28;
        private Panel panel42;
        private Panel panel2;
        private Panel panel4;
        private Panel panel3;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonSelect;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonBlack1;

        /// <summary>
        /// The caller's configuration object; Select overwrites its six engine fields and saves it.
        /// </summary>
        private readonly ConnectionDatabseConfiguration _connectionDatabseConfiguration;
        /// <summary>
        /// Used only by Select, for the SQL Express install and service checks.
        /// </summary>
        private LocalSystem _localSystem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectDatabaseEngineWindow));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelDatabaseEngine = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.panelEngineExtension = new System.Windows.Forms.Panel();
            this.comboBoxUserEngine = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.comboBoxSystemEngine = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.comboBoxGroupEngine = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBoxClientEngine = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBoxBankEngine = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBoxAuditEngine = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.panel37 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.panel38 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel39 = new System.Windows.Forms.Panel();
            this.panel40 = new System.Windows.Forms.Panel();
            this.comboBoxDatabaseEngine = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.panel41 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.panel42 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonSelect = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonBlack1 = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panel1.SuspendLayout();
            this.panelDatabaseEngine.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panelEngineExtension.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelDatabaseEngine);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panelDatabaseEngine
            // 
            this.panelDatabaseEngine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDatabaseEngine.Controls.Add(this.panel4);
            this.panelDatabaseEngine.Controls.Add(this.panel3);
            resources.ApplyResources(this.panelDatabaseEngine, "panelDatabaseEngine");
            this.panelDatabaseEngine.Name = "panelDatabaseEngine";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel35);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel35
            // 
            this.panel35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel35.Controls.Add(this.panelEngineExtension);
            this.panel35.Controls.Add(this.panel37);
            resources.ApplyResources(this.panel35, "panel35");
            this.panel35.Name = "panel35";
            // 
            // panelEngineExtension
            // 
            this.panelEngineExtension.Controls.Add(this.comboBoxUserEngine);
            this.panelEngineExtension.Controls.Add(this.label25);
            this.panelEngineExtension.Controls.Add(this.comboBoxSystemEngine);
            this.panelEngineExtension.Controls.Add(this.label22);
            this.panelEngineExtension.Controls.Add(this.comboBoxGroupEngine);
            this.panelEngineExtension.Controls.Add(this.label20);
            this.panelEngineExtension.Controls.Add(this.comboBoxClientEngine);
            this.panelEngineExtension.Controls.Add(this.label19);
            this.panelEngineExtension.Controls.Add(this.comboBoxBankEngine);
            this.panelEngineExtension.Controls.Add(this.label18);
            this.panelEngineExtension.Controls.Add(this.comboBoxAuditEngine);
            this.panelEngineExtension.Controls.Add(this.label21);
            resources.ApplyResources(this.panelEngineExtension, "panelEngineExtension");
            this.panelEngineExtension.Name = "panelEngineExtension";
            // 
            // comboBoxUserEngine
            // 
            this.comboBoxUserEngine.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxUserEngine.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxUserEngine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUserEngine.FormattingEnabled = true;
            this.comboBoxUserEngine.Items.AddRange(new object[] {
            resources.GetString("comboBoxUserEngine.Items"),
            resources.GetString("comboBoxUserEngine.Items1")});
            resources.ApplyResources(this.comboBoxUserEngine, "comboBoxUserEngine");
            this.comboBoxUserEngine.Name = "comboBoxUserEngine";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // comboBoxSystemEngine
            // 
            this.comboBoxSystemEngine.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxSystemEngine.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxSystemEngine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSystemEngine.FormattingEnabled = true;
            this.comboBoxSystemEngine.Items.AddRange(new object[] {
            resources.GetString("comboBoxSystemEngine.Items"),
            resources.GetString("comboBoxSystemEngine.Items1")});
            resources.ApplyResources(this.comboBoxSystemEngine, "comboBoxSystemEngine");
            this.comboBoxSystemEngine.Name = "comboBoxSystemEngine";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // comboBoxGroupEngine
            // 
            this.comboBoxGroupEngine.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxGroupEngine.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxGroupEngine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGroupEngine.FormattingEnabled = true;
            this.comboBoxGroupEngine.Items.AddRange(new object[] {
            resources.GetString("comboBoxGroupEngine.Items"),
            resources.GetString("comboBoxGroupEngine.Items1")});
            resources.ApplyResources(this.comboBoxGroupEngine, "comboBoxGroupEngine");
            this.comboBoxGroupEngine.Name = "comboBoxGroupEngine";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // comboBoxClientEngine
            // 
            this.comboBoxClientEngine.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxClientEngine.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxClientEngine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxClientEngine.FormattingEnabled = true;
            this.comboBoxClientEngine.Items.AddRange(new object[] {
            resources.GetString("comboBoxClientEngine.Items"),
            resources.GetString("comboBoxClientEngine.Items1")});
            resources.ApplyResources(this.comboBoxClientEngine, "comboBoxClientEngine");
            this.comboBoxClientEngine.Name = "comboBoxClientEngine";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // comboBoxBankEngine
            // 
            this.comboBoxBankEngine.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxBankEngine.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxBankEngine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBankEngine.FormattingEnabled = true;
            this.comboBoxBankEngine.Items.AddRange(new object[] {
            resources.GetString("comboBoxBankEngine.Items"),
            resources.GetString("comboBoxBankEngine.Items1")});
            resources.ApplyResources(this.comboBoxBankEngine, "comboBoxBankEngine");
            this.comboBoxBankEngine.Name = "comboBoxBankEngine";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // comboBoxAuditEngine
            // 
            this.comboBoxAuditEngine.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxAuditEngine.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxAuditEngine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAuditEngine.FormattingEnabled = true;
            this.comboBoxAuditEngine.Items.AddRange(new object[] {
            resources.GetString("comboBoxAuditEngine.Items"),
            resources.GetString("comboBoxAuditEngine.Items1")});
            resources.ApplyResources(this.comboBoxAuditEngine, "comboBoxAuditEngine");
            this.comboBoxAuditEngine.Name = "comboBoxAuditEngine";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // panel37
            // 
            this.panel37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel37.Controls.Add(this.label24);
            this.panel37.Controls.Add(this.panel38);
            resources.ApplyResources(this.panel37, "panel37");
            this.panel37.Name = "panel37";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // panel38
            // 
            resources.ApplyResources(this.panel38, "panel38");
            this.panel38.Name = "panel38";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel39);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel39
            // 
            this.panel39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel39.Controls.Add(this.panel40);
            this.panel39.Controls.Add(this.panel41);
            resources.ApplyResources(this.panel39, "panel39");
            this.panel39.Name = "panel39";
            // 
            // panel40
            // 
            this.panel40.Controls.Add(this.comboBoxDatabaseEngine);
            this.panel40.Controls.Add(this.label27);
            resources.ApplyResources(this.panel40, "panel40");
            this.panel40.Name = "panel40";
            // 
            // comboBoxDatabaseEngine
            // 
            this.comboBoxDatabaseEngine.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxDatabaseEngine.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxDatabaseEngine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDatabaseEngine.FormattingEnabled = true;
            this.comboBoxDatabaseEngine.Items.AddRange(new object[] {
            resources.GetString("comboBoxDatabaseEngine.Items"),
            resources.GetString("comboBoxDatabaseEngine.Items1")});
            resources.ApplyResources(this.comboBoxDatabaseEngine, "comboBoxDatabaseEngine");
            this.comboBoxDatabaseEngine.Name = "comboBoxDatabaseEngine";
            this.comboBoxDatabaseEngine.SelectedIndexChanged += new System.EventHandler(this.comboBoxDatabaseEngine_SelectedIndexChanged);
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // panel41
            // 
            this.panel41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel41.Controls.Add(this.label28);
            this.panel41.Controls.Add(this.panel42);
            resources.ApplyResources(this.panel41, "panel41");
            this.panel41.Name = "panel41";
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // panel42
            // 
            resources.ApplyResources(this.panel42, "panel42");
            this.panel42.Name = "panel42";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.buttonSelect);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // buttonSelect
            // 
            resources.ApplyResources(this.buttonSelect, "buttonSelect");
            this.buttonSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonSelect.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonSelect.ImageLeft")));
            this.buttonSelect.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonSelect.ImageMiddle")));
            this.buttonSelect.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonSelect.ImageRight")));
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panel5.Controls.Add(this.panel2);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.panelButtonRAlign);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonBlack1);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // buttonBlack1
            // 
            resources.ApplyResources(this.buttonBlack1, "buttonBlack1");
            this.buttonBlack1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonBlack1.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonBlack1.ImageLeft")));
            this.buttonBlack1.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonBlack1.ImageMiddle")));
            this.buttonBlack1.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonBlack1.ImageRight")));
            this.buttonBlack1.Name = "buttonBlack1";
            this.buttonBlack1.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelButtonRAlign
            // 
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.Name = "panelButtonRAlign";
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
            // SelectDatabaseEngineWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.gpanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectDatabaseEngineWindow";
            this.ShowInTaskbar = false;
            this.panel1.ResumeLayout(false);
            this.panelDatabaseEngine.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.panelEngineExtension.ResumeLayout(false);
            this.panelEngineExtension.PerformLayout();
            this.panel37.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel39.ResumeLayout(false);
            this.panel40.ResumeLayout(false);
            this.panel40.PerformLayout();
            this.panel41.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        /// <summary>
        /// Set only after a successful save in Select, so the caller should read it only when the
        /// dialog returned OK.
        /// </summary>
        public DatabaseInterface.TagDatabaseEngaineType DatabaseEngaineType { get; private set; }

        public SelectDatabaseEngineWindow(ref ConnectionDatabseConfiguration connectionDatabseConfiguration, ref LocalSystem localSystem, DatabaseInterface.TagDatabaseEngaineType databaseEngaineType)
        {
            InitializeComponent();
            _localSystem = localSystem;

            _connectionDatabseConfiguration = connectionDatabseConfiguration;
            // On a DropDownList combo, setting Text selects a matching item, which raises
            // SelectedIndexChanged and applies the lock-and-copy rule before the form is shown.
            // This depends on InitializeComponent having wired that handler first.
            comboBoxDatabaseEngine.Text = databaseEngaineType.ToString();

        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();

        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            // The install and service checks run only when the audit combo reads
            // SqlExpressEdition. Any failure shows an error and returns before the configuration
            // is touched.
            if (comboBoxAuditEngine.Text == TagDataBaseEngaineType.SqlExpressEdition.ToString())
            {
                var registry = _localSystem.ValidateSqlExpressInstaceInstalled();
                if (registry == null)
                {
                    ExMessageBox.Show(string.Format(Resources.SqlExpressNotInstalled, Database.Instance), Resources.APP_TITLE,
                                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The returned registry key serves only as a presence check, so it is closed at
                // once.
                registry.Close();

                var validationResult = _localSystem.ValidateSqlExpressServiceStarted();
                if (!validationResult.Result)
                {
                    ExMessageBox.Show(string.Format(Resources.SqlExpressServiceNotRunning, Database.Instance), Resources.APP_TITLE,
                                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


            }

            // All six values are written before Save runs, so a failed save leaves them changed in
            // the shared object while the dialog stays open.
            _connectionDatabseConfiguration.AuditDatabaseEngine = comboBoxAuditEngine.Text;
            _connectionDatabseConfiguration.BankDatabaseEngine = comboBoxBankEngine.Text;
            _connectionDatabseConfiguration.ClientDatabaseEngine = comboBoxClientEngine.Text;
            _connectionDatabseConfiguration.GroupDatabaseEngine = comboBoxGroupEngine.Text;
            _connectionDatabseConfiguration.LocalSystemDatabaseEngine = comboBoxSystemEngine.Text;
            _connectionDatabseConfiguration.UserDatabaseEngine = comboBoxUserEngine.Text;

            var saveResult = _connectionDatabseConfiguration.Save();
            if(!saveResult.Result)
            {
                ExMessageBox.Show(string.Format(Resources.SaveConnectionConfigurationFailed, saveResult.ErrorMessage), Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Enum.Parse needs the combo text to be a member name of TagDatabaseEngaineType and
            // throws otherwise.
            DatabaseEngaineType = (TagDatabaseEngaineType) Enum.Parse(typeof (TagDatabaseEngaineType),
                                                                        comboBoxDatabaseEngine.Text);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void comboBoxDatabaseEngine_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected, and the early return keeps that from
            // reaching Enum.Parse.
            var selectedEngine = (string) comboBoxDatabaseEngine.SelectedItem;
            if (string.IsNullOrEmpty(selectedEngine))
            {
                return;
            }
            var tagDatabaseEngaineType = (TagDatabaseEngaineType)Enum.Parse(typeof(TagDatabaseEngaineType), selectedEngine);
            switch (tagDatabaseEngaineType)
            {
                // For FireBride and SqlExpressEdition, every database uses the main engine: the
                // per-database panel is disabled and all six combos get the same text. For
                // example, choosing SqlExpressEdition sets each of them to "SqlExpressEdition".
                case TagDatabaseEngaineType.FireBride:
                    panelEngineExtension.Enabled = false;
                    SetEngineForAllInstance(selectedEngine);
                    break;
                case TagDatabaseEngaineType.SqlExpressEdition:
                    panelEngineExtension.Enabled = false;
                    SetEngineForAllInstance(selectedEngine);

                    break;
                // Any other engine re-enables the panel but leaves the six combos as they were, so
                // values copied earlier remain until the user changes them.
                default:
                    panelEngineExtension.Enabled = true;
                    break;

            }
        }

        private void SetEngineForAllInstance(string engine)
        {
            comboBoxAuditEngine.Text = engine;
            comboBoxBankEngine.Text = engine;
            comboBoxClientEngine.Text = engine;
            comboBoxGroupEngine.Text = engine;
            comboBoxSystemEngine.Text = engine;
            comboBoxUserEngine.Text = engine;

        }
    }
}
