/*
 * Shows a modal list of the screens that are not stand-alone, then checks each one in turn shortly
 * after the window loads and writes the result into its status cell. The constructor fills the
 * grid. The Load handler starts a one-shot timer, and its tick runs the validation loop, so the
 * checks begin only after the form has been shown. If every listed screen passes, the form closes
 * itself with OK; otherwise the Close button is enabled and sets Cancel. ValidatedScreens returns
 * the listed screens, whether they passed or not.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using TeldaNix.Configuration.Common;
using GlacialComponents.Controls.GlacialListView;
using NUD.Globals;
using TeldaNix.Configuration.Forms;
using NUD.Globals;

namespace NUD
{
    public class ScreensValidationWindow : Form
    {
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonClose;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.Panel panel3;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewScreens;
        private System.Windows.Forms.Panel panel4;
        private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;

        /// <summary>
        /// These positions match the order in which PopulateScreens adds sub-items: name first,
        /// status second.
        /// </summary>
        private const int COLUMN_INDEX_NAME = 0;
        private const int COLUMN_INDEX_STATUS = 1;

        public ScreensValidationWindow(List<IScreen> screens)
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it overrides designer settings such as
            // SnapLastColumn, WordWrap and AlternatingColors, which the designer sets to true.
            InitializeGUI();
            PopulateScreens(screens);
        }

        private void InitializeGUI()
        {
            this.panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
            this.glacialListViewScreens.SnapLastColumn = false;
            this.glacialListViewScreens.WordWrap = false;
            this.glacialListViewScreens.AlternatingColors = false;
            this.glacialListViewScreens.SetResourceExtension(GlacialExtension.ResourceManager);

            // Close stays disabled while validation runs; StartValidateScreens re-enables it only
            // when some screen fails.
            buttonClose.Enabled = false;
        }
        private void PopulateScreens(List<IScreen> screens)
        {
            foreach (IScreen screen in screens)
            {
                // Stand-alone screens get no row, so they are never validated and never returned
                // by ValidatedScreens.
                if (screen.Status != tagWindowStatus.StandAlone)
                {
                    GLVItem item = new GLVItem();
                    // The row's Tag keeps the screen so that StartValidateScreens and
                    // ValidatedScreens can get it back from the grid.
                    item.Tag = screen;

                    GLVSubItem itemColumnScreen = new GLVSubItem(screen.Text);
                    // Image 0 is the only image the designer registers in imageListScreens.
                    itemColumnScreen.ImageIndex = 0;
                    // The status starts blank and is filled in during validation.
                    GLVSubItem itemColumnStatus = new GLVSubItem();

                    item.SubItems.Add(itemColumnScreen);
                    item.SubItems.Add(itemColumnStatus);

                    this.glacialListViewScreens.Items.Add(item);
                }
            }
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        public List<IScreen> ValidatedScreens
        {
            get
            {
                // Builds a new list on each call from the row Tags, in grid order.
                List<IScreen> screens = new List<IScreen>();
                foreach (GLVItem item in this.glacialListViewScreens.Items)
                {
                    IScreen screen = (IScreen)item.Tag;
                    screens.Add(screen);
                }
                return screens;
            }
        }

        #region AutoStart Validate Screens

        private System.Windows.Forms.Timer timerAutoStart;
        private System.Windows.Forms.ImageList imageListScreens;

        private void timerAutoStart_Tick(object sender, System.EventArgs e)
        {
            // The timer is disabled first so that it fires only once; otherwise validation would
            // restart on every 500 ms tick.
            this.timerAutoStart.Enabled = false;
            this.StartValidateScreens();
        }

        private void ScreensValidation_Load(object sender, System.EventArgs e)
        {
            // Validation is deferred to the timer tick instead of running here, so the form
            // appears before any screen is checked.
            this.timerAutoStart.Enabled = true;
        }

        #endregion

        #region Screens Validation

        /// <summary>
        /// Validate One by One Screen and update UI
        /// </summary>
        private void StartValidateScreens()
        {
            bool isAllScreensValidate = true;

            foreach (GLVItem item in this.glacialListViewScreens.Items)
            {
                // Each row is scrolled into view before it is checked, so progress stays visible
                // on long lists.
                this.glacialListViewScreens.EnsureVisible(item);
                GLVSubItem itemColumnStatus = item.SubItems[COLUMN_INDEX_STATUS];

                itemColumnStatus.Text = Properties.Resources.SCREEN_VALID_CHECK_TEXT;

                GUI.WaitProcess();

                // The timer tick fires on the UI thread, so each screen's IsValidate runs there,
                // one screen at a time.
                bool isValidateScreen = (item.Tag as IScreen).IsValidate();
                string statusText = string.Empty;

                if (isValidateScreen)
                {
                    statusText = Properties.Resources.SCREEN_VALID_OK_TEXT;
                }
                else
                {
                    isAllScreensValidate = false;
                    statusText = Properties.Resources.SCREEN_VALID_INVALID_TEXT;
                    // Only failed rows turn red; passing rows keep the list's default colour.
                    itemColumnStatus.ForeColor = System.Drawing.Color.Red;
                }

                itemColumnStatus.Text = statusText;
                GUI.WaitProcess();
            }

            // For example, if three screens all pass, the form waits 250 ms and closes with OK. If
            // any one fails, the loop still checks the rest and the window stays open.
            if (isAllScreensValidate)
            {
                GUI.WaitProcess(250);
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }

            // Reached only when at least one screen failed.
            buttonClose.Enabled = true;
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the timer and the image list, so disposing it releases both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScreensValidationWindow));
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonClose = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.glacialListViewScreens = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.imageListScreens = new System.Windows.Forms.ImageList(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.timerAutoStart = new System.Windows.Forms.Timer(this.components);
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = null;
            this.panel2.AccessibleName = null;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((byte)(187)), ((byte)(194)), ((byte)(202)));
            this.panel2.BackgroundImage = null;
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            this.panel2.Font = null;
            this.panel2.Name = "panel2";
            // 
            // panel6
            // 
            this.panel6.AccessibleDescription = null;
            this.panel6.AccessibleName = null;
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.BackgroundImage = null;
            this.panel6.Controls.Add(this.buttonClose);
            this.panel6.Font = null;
            this.panel6.Name = "panel6";
            // 
            // buttonClose
            // 
            this.buttonClose.AccessibleDescription = null;
            this.buttonClose.AccessibleName = null;
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.BackgroundImage = null;
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.ForeColor = System.Drawing.Color.FromArgb(((byte)(207)), ((byte)(212)), ((byte)(217)));
            this.buttonClose.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonClose.ImageLeft")));
            this.buttonClose.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonClose.ImageMiddle")));
            this.buttonClose.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonClose.ImageRight")));
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelButtonRAlign
            // 
            this.panelButtonRAlign.AccessibleDescription = null;
            this.panelButtonRAlign.AccessibleName = null;
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.BackgroundImage = null;
            this.panelButtonRAlign.Font = null;
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // panel3
            // 
            this.panel3.AccessibleDescription = null;
            this.panel3.AccessibleName = null;
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackgroundImage = null;
            this.panel3.Controls.Add(this.glacialListViewScreens);
            this.panel3.Font = null;
            this.panel3.Name = "panel3";
            // 
            // glacialListViewScreens
            // 
            this.glacialListViewScreens.AccessibleDescription = null;
            this.glacialListViewScreens.AccessibleName = null;
            this.glacialListViewScreens.ActivateRowHeader = false;
            this.glacialListViewScreens.ActiveCellSelection = false;
            this.glacialListViewScreens.AllowColumnResizing = false;
            this.glacialListViewScreens.AllowReadonlyColumnSelection = true;
            this.glacialListViewScreens.AlternateBackground = System.Drawing.Color.FromArgb(((byte)(244)), ((byte)(245)), ((byte)(246)));
            this.glacialListViewScreens.AlternatingColors = true;
            resources.ApplyResources(this.glacialListViewScreens, "glacialListViewScreens");
            this.glacialListViewScreens.AutoHeight = true;
            this.glacialListViewScreens.BackColor = System.Drawing.Color.FromArgb(((byte)(250)), ((byte)(250)), ((byte)(250)));
            this.glacialListViewScreens.BackgroundImage = null;
            this.glacialListViewScreens.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn1.ImageIndex = -1;
            glvColumn1.Name = "ColumnScreen";
            resources.ApplyResources(glvColumn1, "glvColumn1");
            glvColumn1.Width = 210;
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnStatus";
            resources.ApplyResources(glvColumn2, "glvColumn2");
            glvColumn2.Width = 112;
            this.glacialListViewScreens.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn1,
            glvColumn2});
            this.glacialListViewScreens.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.Grid;
            this.glacialListViewScreens.DrawSortArrows = false;
            this.glacialListViewScreens.ForeColor = System.Drawing.Color.FromArgb(((byte)(51)), ((byte)(51)), ((byte)(51)));
            this.glacialListViewScreens.GridColor = System.Drawing.Color.FromArgb(((byte)(203)), ((byte)(208)), ((byte)(212)));
            this.glacialListViewScreens.HeaderHeight = 21;
            this.glacialListViewScreens.HotTrackingColor = System.Drawing.Color.FromArgb(((byte)(173)), ((byte)(213)), ((byte)(235)));
            this.glacialListViewScreens.ImageList = this.imageListScreens;
            this.glacialListViewScreens.Name = "glacialListViewScreens";
            this.glacialListViewScreens.ReadOnly = false;
            this.glacialListViewScreens.SelectedCellBackColor = System.Drawing.Color.FromArgb(((byte)(156)), ((byte)(206)), ((byte)(234)));
            this.glacialListViewScreens.SelectedCellForeColor = System.Drawing.Color.FromArgb(((byte)(51)), ((byte)(51)), ((byte)(51)));
            this.glacialListViewScreens.SelectedTextColor = System.Drawing.Color.FromArgb(((byte)(250)), ((byte)(250)), ((byte)(250)));
            this.glacialListViewScreens.SelectionColor = System.Drawing.Color.FromArgb(((byte)(51)), ((byte)(151)), ((byte)(204)));
            this.glacialListViewScreens.ShowFocusRect = false;
            this.glacialListViewScreens.SnapLastColumn = true;
            this.glacialListViewScreens.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((byte)(173)), ((byte)(213)), ((byte)(235)));
            this.glacialListViewScreens.WordWrap = true;
            // 
            // imageListScreens
            // 
            this.imageListScreens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListScreens.ImageStream")));
            this.imageListScreens.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListScreens.Images.SetKeyName(0, "nud_scrren.png");
            // 
            // panel4
            // 
            this.panel4.AccessibleDescription = null;
            this.panel4.AccessibleName = null;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackgroundImage = null;
            this.panel4.Controls.Add(this.gpanel1);
            this.panel4.Font = null;
            this.panel4.Name = "panel4";
            // 
            // gpanel1
            // 
            this.gpanel1.AccessibleDescription = null;
            this.gpanel1.AccessibleName = null;
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.BackgroundImage = null;
            this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.gpanel1.Font = null;
            this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(((byte)(75)), ((byte)(96)), ((byte)(114)));
            this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(((byte)(117)), ((byte)(133)), ((byte)(147)));
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // timerAutoStart
            // 
            this.timerAutoStart.Interval = 500;
            this.timerAutoStart.Tick += new System.EventHandler(this.timerAutoStart_Tick);
            // 
            // ScreensValidationWindow
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(((byte)(240)), ((byte)(240)), ((byte)(240)));
            this.BackgroundImage = null;
            this.CancelButton = this.buttonClose;
            this.ControlBox = false;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.FromArgb(((byte)(51)), ((byte)(51)), ((byte)(51)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScreensValidationWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ScreensValidation_Load);
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
