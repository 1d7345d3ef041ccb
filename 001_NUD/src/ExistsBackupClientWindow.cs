/*
 * Shows a modal list of clients built from a collection of client database values and returns the
 * one the user picks. A "create new client" row always comes first, followed by one row per client
 * that converts without error. Each row's Tag holds its ClientItem, or null for the create-new
 * row, and ClientInformation reads the Tag of the first selected row. The constructor must build
 * the designer controls before InitializeGui adjusts them and before Populate fills them. OK
 * refuses to close without a selection, and Cancel closes with DialogResult.Cancel.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;
using DatabaseInterface.DatabaseObjectValue;
using GlacialComponents.Controls.GlacialListView;
using NUD.Globals;
using NUD.Properties;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using NUD.Globals;

namespace NUD
{
    public class ExistsBackupClientWindow : FormEx
    {
        /// <summary>
        /// These are indexes into imageListMain. Index 0 is used for ordinary rows, and index 1
        /// marks the client the parent UI currently holds.
        /// </summary>
        private const int ImageIndexClient = 0;
        private const int ImageIndexSelected = 1;
        private readonly UI _parentUi;
        private readonly Lognet _lognet;

        private System.ComponentModel.IContainer components;
        private Panel panel2;
        private Panel panel6;
        private ButtonBlack buttonCancel;
        private ButtonBlack buttonOK;
        private Panel panelButtonRAlign;
        private Panel panel3;
        private GLListView glacialListViewClients;
        private Panel panel4;
        private GPanel gpanel1;
        private ImageList imageListMain;

        public ExistsBackupClientWindow(UI parentUi, ICollection<ClientDatabaseValue> clientDatabaseValueList,
                                        string logger)
        {
            _parentUi = parentUi;
            _lognet = new Lognet(logger, "CS.BackupClientsWindow");
            InitializeComponent();
            // This runs after InitializeComponent, so it turns off column snapping, word wrap and
            // alternating colors that the designer code switched on.
            InitializeGui();
            Populate(clientDatabaseValueList);
        }

        private void InitializeGui()
        {
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
            glacialListViewClients.SnapLastColumn = false;
            glacialListViewClients.WordWrap = false;
            glacialListViewClients.AlternatingColors = false;
            glacialListViewClients.SetResourceExtension(GlacialExtension.ResourceManager);
        }

        private void Populate(ICollection<ClientDatabaseValue> clientDatabaseValues)
        {
            // The current client is read once. A row gets the selected icon when its Id equals
            // this client's Id. If the parent has no client, no row is marked.
            ClientItem current = _parentUi.GetClient();
            glacialListViewClients.Items.Clear();
            // The list is cleared and the create-new row is added before the null and empty check,
            // so it is row 0 even when no clients are passed.
            AddCreateAsNewClientToList();
            if ((clientDatabaseValues != null) && (clientDatabaseValues.Count > 0))
            {
                foreach (ClientDatabaseValue item in clientDatabaseValues)
                {
                    // A client that fails to convert or add is logged and skipped, so the
                    // remaining clients still appear.
                    try
                    {
                        var clientItem = new ClientItem(item);
                        bool currentClient = false;

                        if (current != null)
                        {
                            currentClient = current.Id == clientItem.Id;
                        }
                        AddClientToList(clientItem, currentClient);
                    }
                    catch (System.Exception ex)
                    {
                        _lognet.Error(ex);
                    }
                }
            }
        }

        private void AddCreateAsNewClientToList()
        {
            // A null Tag makes ClientInformation return null for this row.
            var newItem = new GLVItem { Tag = null };

            // Each row adds five subitems in the same order as the five designer columns: name,
            // account, phone, exported and comments.
            GLVSubItem clientName = new GLVSubItem(Resources.CREATE_NEW_CLIENT_TEXT) { ImageIndex = ImageIndexClient };
            GLVSubItem account = new GLVSubItem(string.Empty);
            GLVSubItem phone = new GLVSubItem(string.Empty);
            GLVSubItem exported = new GLVSubItem(string.Empty);
            GLVSubItem comments = new GLVSubItem(string.Empty);

            newItem.SubItems.Add(clientName);
            newItem.SubItems.Add(account);
            newItem.SubItems.Add(phone);
            newItem.SubItems.Add(exported);
            newItem.SubItems.Add(comments);

            glacialListViewClients.Items.Add(newItem);
        }

        private void AddClientToList(ClientItem clientItem, bool currentClient)
        {
            var newItem = new GLVItem { Tag = clientItem };

            var image = currentClient ? ImageIndexSelected : ImageIndexClient;
            GLVSubItem clientName = new GLVSubItem(clientItem.Name) { ImageIndex = image };
            GLVSubItem account = new GLVSubItem(clientItem.Account);
            GLVSubItem phone = new GLVSubItem(clientItem.Phone1);
            GLVSubItem exported = new GLVSubItem(clientItem.LastExported.ToString(GUI.CustomCultureDateTimeFormat));
            GLVSubItem comments = new GLVSubItem(clientItem.Comments);

            newItem.SubItems.Add(clientName);
            newItem.SubItems.Add(account);
            newItem.SubItems.Add(phone);
            newItem.SubItems.Add(exported);
            newItem.SubItems.Add(comments);

            glacialListViewClients.Items.Add(newItem);
        }

        public ClientItem ClientInformation
        {
            get
            {
                ClientItem selectedClient = null;
                if (glacialListViewClients.SelectedItems.Count > 0)
                {
                    // Only the first selected row counts. A null Tag casts to a null ClientItem
                    // without error.
                    selectedClient = (ClientItem) glacialListViewClients.SelectedItems[0].Tag;
                }
                return selectedClient;
            }
        }

        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            // Because OK cannot close the dialog without a selection, a null ClientInformation
            // after OK means the create-new row was chosen.
            if (glacialListViewClients.SelectedItems.Count <= 0)
            {
                ExMessageBox.Show(Resources.NO_CLIENT_MESSAGE_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK,
                                  MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // The designer also sets this button's DialogResult and makes it the form's
            // CancelButton, so Escape closes the dialog the same way.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The components container owns imageListMain, so disposing it releases the images.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout sets AcceptButton to buttonOK, so Enter goes through the same
        /// selection check. Image list slot 1 holds the icon for the current client. The Account
        /// column takes its width from resources rather than a fixed value.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ExistsBackupClientWindow));
            var glvColumn1 = new GLVColumn();
            var glvColumn2 = new GLVColumn();
            var glvColumn3 = new GLVColumn();
            var glvColumn4 = new GLVColumn();
            var glvColumn5 = new GLVColumn();
            panel2 = new Panel();
            panel6 = new Panel();
            buttonCancel = new ButtonBlack();
            buttonOK = new ButtonBlack();
            panelButtonRAlign = new Panel();
            panel3 = new Panel();
            glacialListViewClients = new GLListView();
            imageListMain = new ImageList(components);
            panel4 = new Panel();
            gpanel1 = new GPanel();
            panel2.SuspendLayout();
            panel6.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.AccessibleDescription = null;
            panel2.AccessibleName = null;
            resources.ApplyResources(panel2, "panel2");
            panel2.BackColor = Color.FromArgb(187, 194, 202);
            panel2.BackgroundImage = null;
            panel2.Controls.Add(panel6);
            panel2.Controls.Add(panelButtonRAlign);
            panel2.Font = null;
            panel2.Name = "panel2";
            // 
            // panel6
            // 
            panel6.AccessibleDescription = null;
            panel6.AccessibleName = null;
            resources.ApplyResources(panel6, "panel6");
            panel6.BackgroundImage = null;
            panel6.Controls.Add(buttonCancel);
            panel6.Controls.Add(buttonOK);
            panel6.Font = null;
            panel6.Name = "panel6";
            // 
            // buttonCancel
            // 
            buttonCancel.AccessibleDescription = null;
            buttonCancel.AccessibleName = null;
            resources.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.BackgroundImage = null;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.ForeColor = Color.FromArgb(207, 212, 217);
            buttonCancel.ImageLeft = (Image) resources.GetObject("buttonCancel.ImageLeft");
            buttonCancel.ImageMiddle = (Image) resources.GetObject("buttonCancel.ImageMiddle");
            buttonCancel.ImageRight = (Image) resources.GetObject("buttonCancel.ImageRight");
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Click += buttonCancel_Click;
            // 
            // buttonOK
            // 
            buttonOK.AccessibleDescription = null;
            buttonOK.AccessibleName = null;
            resources.ApplyResources(buttonOK, "buttonOK");
            buttonOK.BackgroundImage = null;
            buttonOK.ForeColor = Color.FromArgb(207, 212, 217);
            buttonOK.ImageLeft = (Image) resources.GetObject("buttonOK.ImageLeft");
            buttonOK.ImageMiddle = (Image) resources.GetObject("buttonOK.ImageMiddle");
            buttonOK.ImageRight = (Image) resources.GetObject("buttonOK.ImageRight");
            buttonOK.Name = "buttonOK";
            buttonOK.Click += buttonOK_Click;
            // 
            // panelButtonRAlign
            // 
            panelButtonRAlign.AccessibleDescription = null;
            panelButtonRAlign.AccessibleName = null;
            resources.ApplyResources(panelButtonRAlign, "panelButtonRAlign");
            panelButtonRAlign.BackgroundImage = null;
            panelButtonRAlign.Font = null;
            panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // panel3
            // 
            panel3.AccessibleDescription = null;
            panel3.AccessibleName = null;
            resources.ApplyResources(panel3, "panel3");
            panel3.BackColor = Color.FromArgb(240, 240, 240);
            panel3.BackgroundImage = null;
            panel3.Controls.Add(glacialListViewClients);
            panel3.Font = null;
            panel3.Name = "panel3";
            // 
            // glacialListViewClients
            // 
            glacialListViewClients.AccessibleDescription = null;
            glacialListViewClients.AccessibleName = null;
            glacialListViewClients.ActivateRowHeader = false;
            glacialListViewClients.ActiveCellSelection = false;
            glacialListViewClients.AllowColumnResizing = false;
            glacialListViewClients.AllowReadonlyColumnSelection = true;
            glacialListViewClients.AlternateBackground = Color.FromArgb(244, 245, 246);
            glacialListViewClients.AlternatingColors = true;
            resources.ApplyResources(glacialListViewClients, "glacialListViewClients");
            glacialListViewClients.AutoHeight = true;
            glacialListViewClients.BackColor = Color.FromArgb(250, 250, 250);
            glacialListViewClients.BackgroundImage = null;
            glacialListViewClients.BorderStyle = BorderStyle.FixedSingle;
            glvColumn1.ImageIndex = -1;
            glvColumn1.Name = "ColumnName";
            resources.ApplyResources(glvColumn1, "glvColumn1");
            glvColumn1.Width = 150;
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnAccount";
            resources.ApplyResources(glvColumn2, "glvColumn2");
            glvColumn3.ImageIndex = -1;
            glvColumn3.Name = "ColumnPhone";
            resources.ApplyResources(glvColumn3, "glvColumn3");
            glvColumn3.Width = 110;
            glvColumn4.ImageIndex = -1;
            glvColumn4.Name = "ColumnExported";
            resources.ApplyResources(glvColumn4, "glvColumn4");
            glvColumn4.Width = 160;
            glvColumn5.ImageIndex = -1;
            glvColumn5.Name = "ColumnComments";
            resources.ApplyResources(glvColumn5, "glvColumn5");
            glvColumn5.Width = 247;
            glacialListViewClients.Columns.AddRange(new[] { glvColumn1, glvColumn2, glvColumn3, glvColumn4, glvColumn5 });
            glacialListViewClients.ControlStyle = GLVControlStyles.SuperFlat;
            glacialListViewClients.DrawSortArrows = false;
            glacialListViewClients.ForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewClients.GridColor = Color.FromArgb(203, 208, 212);
            glacialListViewClients.HeaderHeight = 21;
            glacialListViewClients.HotItemTracking = true;
            glacialListViewClients.HotTrackingColor = Color.FromArgb(173, 213, 235);
            glacialListViewClients.ImageList = imageListMain;
            glacialListViewClients.Name = "glacialListViewClients";
            glacialListViewClients.ReadOnly = false;
            glacialListViewClients.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
            glacialListViewClients.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewClients.SelectedTextColor = Color.FromArgb(250, 250, 250);
            glacialListViewClients.SelectionColor = Color.FromArgb(51, 151, 204);
            glacialListViewClients.ShowFocusRect = false;
            glacialListViewClients.SnapLastColumn = true;
            glacialListViewClients.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
            glacialListViewClients.WordWrap = true;
            // 
            // imageListMain
            // 
            imageListMain.ImageStream = (ImageListStreamer) resources.GetObject("imageListMain.ImageStream");
            imageListMain.TransparentColor = Color.Transparent;
            imageListMain.Images.SetKeyName(0, "");
            imageListMain.Images.SetKeyName(1, "on_line_device.png");
            // 
            // panel4
            // 
            panel4.AccessibleDescription = null;
            panel4.AccessibleName = null;
            resources.ApplyResources(panel4, "panel4");
            panel4.BackgroundImage = null;
            panel4.Controls.Add(gpanel1);
            panel4.Font = null;
            panel4.Name = "panel4";
            // 
            // gpanel1
            // 
            gpanel1.AccessibleDescription = null;
            gpanel1.AccessibleName = null;
            resources.ApplyResources(gpanel1, "gpanel1");
            gpanel1.BackgroundImage = null;
            gpanel1.BorderStyle = Border3DStyle.Adjust;
            gpanel1.Font = null;
            gpanel1.GradientColorDown = Color.FromArgb(75, 96, 114);
            gpanel1.GradientColorUp = Color.FromArgb(117, 133, 147);
            gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gpanel1.Name = "gpanel1";
            // 
            // ExistsBackupClientWindow
            // 
            AcceptButton = buttonOK;
            AccessibleDescription = null;
            AccessibleName = null;
            AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            BackgroundImage = null;
            CancelButton = buttonCancel;
            Controls.Add(panel3);
            Controls.Add(panel4);
            Controls.Add(panel2);
            ForeColor = Color.FromArgb(51, 51, 51);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ExistsBackupClientWindow";
            ShowIcon = false;
            ShowInTaskbar = false;
            panel2.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel4.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
