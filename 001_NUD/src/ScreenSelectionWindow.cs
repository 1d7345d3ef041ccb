/*
 * A modal dialog that lists the screens the current user may handle for one operation direction,
 * and returns the ones the user checks. The constructor fills a single checkbox column, keeping
 * each IScreen in its row's Tag. SelectedScreens reads those rows back when OK is pressed or when
 * the caller asks. A context menu saves the current check states into the UI's client data or
 * restores them from it, with a static lock around both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GlacialListView;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;

using NUD.Properties;
using Resources = NUD.Properties.Resources;

namespace NUD
{
    public class ScreenSelectionWindow : FormEx
    {
        private const int SCREEN_IMAGE_INDEX = 0;
        private const int SCREEN_COLUMN_INDEX = 0;

        /// <summary>
        /// Static, so every instance of this window shares one lock object for the save and restore
        /// handlers.
        /// </summary>
        static int[] SyncParam = new int[1];
        private string ModuleName;
        private string ClassName;
        /// <summary>
        /// Static and cached across instances, so only the first window built fetches the logger
        /// and sets its class name.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass = null;
        private readonly UI _ui;
        private tagOperationDirection Direction;

        private System.ComponentModel.IContainer components;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonSelectAllScreens;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelButtonLAlign;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewScreens;
        private System.Windows.Forms.ImageList imageListUI;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripAllList;
        private System.Windows.Forms.ToolStripMenuItem setAllListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getAllListToolStripMenuItem;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScreenSelectionWindow(List<IScreen> screens, UI ui, tagOperationDirection direction)
        {
            _ui = ui;
            ModuleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
            ClassName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
            // Requires that a RalnotixLoggingClass was stored under "LOG4NET" in the current
            // AppDomain before the first window is created.
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }
            Direction = direction;

            // InitializeComponent must run first because it creates the controls. InitializeGUI
            // then changes them, and PopulateScreens adds rows to the list view.
            InitializeComponent();
            InitializeGUI();

            PopulateScreens(screens);
        }

        private void InitializeGUI()
        {
            // Overrides the designer widths of the spacer panels with the shared GUI values.
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
            panelButtonLAlign.Width = GUI.BottomLeftAlignButtonWidth;

            // AutoHeight, AlternatingColors and WordWrap are set to the opposite of the designer
            // values, and these runtime settings win.
            glListViewScreens.AutoHeight = false; // prevent size rows
            glListViewScreens.SnapLastColumn = true;
            glListViewScreens.WordWrap = false;

            glListViewScreens.AlternatingColors = false;

            // Localize some texts
            glListViewScreens.SetResourceExtension(Globals.GlacialExtension.ResourceManager);
        }

        private void PopulateScreens(List<IScreen> screens)
        {
            if (_ui.GetUser() == null)      // Empty UI class (so no user, no screen info etc)
                return;

            foreach (IScreen screen in screens)
            {
                // Screens with NoDescent status are skipped before any permission check.
                if (screen.Status == tagWindowStatus.NoDescent)
                    continue;

                GLVItem item = new GLVItem { Tag = screen }; // store screen object in item tag

                // The image index points at the only image loaded into imageListUI.
                var subItemScreen = new GLVSubItem { Text = screen.Text, ImageIndex = SCREEN_IMAGE_INDEX };
                // add subitem according to user permission
                bool addItem = false;
                // A screen with no authorization object, or with NoAccess set, is never listed,
                // not even for Print, which otherwise adds every screen.
                if ((screen.ScreenAutorization != null) && (!screen.ScreenAutorization.NoAccess))
                {
                    // Verify is granted by AllowReceive, the same flag as Receive. For example, a
                    // screen with AllowReceive true and AllowSend false is listed for Verify but
                    // not for Send. A direction with no case here leaves addItem false, so no
                    // screens are listed.
                    switch (Direction)
                    {
                        case tagOperationDirection.Send:
                        case tagOperationDirection.SendTransaction:
                            if (screen.ScreenAutorization.AllowSend)
                                addItem = true;
                            break;
                        case tagOperationDirection.Receive:
                            if (screen.ScreenAutorization.AllowReceive)
                                addItem = true;
                            break;
                        case tagOperationDirection.Verify:
                            if (screen.ScreenAutorization.AllowReceive)
                                addItem = true;
                            break;
                        case tagOperationDirection.RestoreDefaults:
                            if (screen.ScreenAutorization.AllowRestoreDefaults)
                                addItem = true;
                            break;
                        case tagOperationDirection.Print:
                            addItem = true;
                            break;
                    }
                }

                if (addItem)
                {
                    item.SubItems.Add(subItemScreen);
                    glListViewScreens.Items.Add(item);
                }
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // With nothing checked, a message is shown and the dialog stays open, so OK is never
            // returned with an empty list.
            if (SelectedScreens.Count == 0)
            {
                ExMessageBox.Show(Resources.NO_SCREEN_SELECTED_TEXT,
                      Resources.APP_TITLE);
                return;
            }

            // buttonOK has no DialogResult in the designer, so this line is what gives the caller
            // OK. The Enter key also comes here, because buttonOK is the AcceptButton.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The designer also sets Cancel on this button and makes it the CancelButton, so
            // Escape closes the dialog with the same result.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void buttonSelectAllScreens_Click(object sender, EventArgs e)
        {
            // Only checks boxes and never clears them, and it affects only the rows that
            // PopulateScreens added.
            foreach (GLVItem item in glListViewScreens.Items)
            {
                item.SubItems[SCREEN_COLUMN_INDEX].Checked = true;
            }
        }

        /// <summary>
        /// Rebuilt from the checkbox states on every access, in list order. It returns an empty
        /// list if no row is checked or the list is empty.
        /// </summary>
        public List<IScreen> SelectedScreens
        {
            get
            {
                var selectedScreens = new List<IScreen>();
                // iterate all screens items
                foreach (GLVItem item in glListViewScreens.Items)
                {
                    // check if item is checked
                    if (item.SubItems[SCREEN_COLUMN_INDEX].Checked == true)
                    {
                        // The cast relies on PopulateScreens storing an IScreen in every row's
                        // Tag.
                        IScreen screen = (IScreen) item.Tag;
                        selectedScreens.Add(screen);
                    }
                }

                return selectedScreens;
            }
        }

        private void setAllListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool TakeLock = false;

            try
            {
                // With Timeout.Infinite, TryEnter waits like Enter. TakeLock records whether
                // finally must release the lock.
                TakeLock = Monitor.TryEnter(SyncParam, Timeout.Infinite);

                // Disabled while saving and not re-enabled after a successful save. Only the
                // restore handler or a failure turns it back on.
                setAllListToolStripMenuItem.Enabled = false;

                foreach (GLVItem item in glListViewScreens.Items)
                {
                    var subItemScreen = item.SubItems[SCREEN_COLUMN_INDEX];

                    IScreen screen = (IScreen)item.Tag;
                    // Each row's state is stored under its screen's ScreenTypeName. Screens that
                    // were not listed are not written.
                    TeldaNix.Configuration.Data.Device.Screen screenInformation = _ui.GetScreenInformation(screen);

                    _ui.ClientData.SetScreenListItem(screenInformation.ScreenTypeName, subItemScreen.Checked);
                }

                // All values are persisted once, after the loop. If an exception occurs first,
                // nothing is saved here.
                _ui.ClientData.SaveListItem();
            }
            catch (Exception exc)
            {
                // The exception is logged and not rethrown, so the dialog stays open, the save
                // item is enabled again and the user is shown the error.
                RalnotixLogging.DrvLog.WriteLogError(System.Reflection.MethodBase.GetCurrentMethod().Name, 142, exc.Message.ToString());
                setAllListToolStripMenuItem.Enabled = true;
                ExMessageBox.Show(exc.Message, Resources.APP_TITLE);
            }
            finally
            {
                if (TakeLock) Monitor.Exit(SyncParam);
            }

        }

        private void getAllListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool TakeLock = false;

            try
            {
                TakeLock = Monitor.TryEnter(SyncParam, Timeout.Infinite);

                // Restoring re-enables the save item that a previous save disabled.
                setAllListToolStripMenuItem.Enabled = true;

                foreach (GLVItem item in glListViewScreens.Items)
                {
                    var subItemScreen = item.SubItems[SCREEN_COLUMN_INDEX];
                    IScreen screen = (IScreen)item.Tag;
                    TeldaNix.Configuration.Data.Device.Screen screenInformation = _ui.GetScreenInformation(screen);

                    // Every listed row is overwritten, so rows without a stored true value end up
                    // unchecked.
                    if (_ui.ClientData.GetScreenListItem(screenInformation.ScreenTypeName, -1))
                    {
                        subItemScreen.Checked = true;
                    }
                    else
                    {
                        subItemScreen.Checked = false;
                    }
                }
            }
            catch (Exception exc)
            {
                // Unlike a failed save, a failed restore is only logged, with no message to the
                // user. Rows processed before the error keep their new state.
                RalnotixLogging.DrvLog.WriteLogError(System.Reflection.MethodBase.GetCurrentMethod().Name, 173, exc.Message.ToString());
            }
            finally
            {
                if (TakeLock) Monitor.Exit(SyncParam);
            }

        }

        #region Logging
        /// <summary>
        /// Fetches the logger lazily without setting a class name. The catch blocks use this
        /// property, so they work even if the static field is still unset.
        /// </summary>
        private static RalnotixLoggingClass RalnotixLogging
        {
            get
            {
                if (_ralnotixLoggingClass == null)
                {
                    _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                };
                return _ralnotixLoggingClass;
            }
        }

        #endregion


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                // components holds the context menu and the image list, because both were created
                // with it as their container.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base class disposes the child controls.
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScreenSelectionWindow));
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            this.buttonSelectAllScreens = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelButtonLAlign = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.glListViewScreens = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.contextMenuStripAllList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.setAllListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getAllListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListUI = new System.Windows.Forms.ImageList(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.contextMenuStripAllList.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSelectAllScreens
            // 
            resources.ApplyResources(this.buttonSelectAllScreens, "buttonSelectAllScreens");
            this.buttonSelectAllScreens.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonSelectAllScreens.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
            this.buttonSelectAllScreens.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonSelectAllScreens.ImageLeft")));
            this.buttonSelectAllScreens.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonSelectAllScreens.ImageMiddle")));
            this.buttonSelectAllScreens.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonSelectAllScreens.ImageRight")));
            this.buttonSelectAllScreens.Name = "buttonSelectAllScreens";
            this.buttonSelectAllScreens.Click += new System.EventHandler(this.buttonSelectAllScreens_Click);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.panelButtonLAlign);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            this.panel2.Name = "panel2";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.buttonSelectAllScreens);
            this.panel1.Name = "panel1";
            // 
            // panelButtonLAlign
            // 
            resources.ApplyResources(this.panelButtonLAlign, "panelButtonLAlign");
            this.panelButtonLAlign.Name = "panelButtonLAlign";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.buttonCancel);
            this.panel6.Controls.Add(this.buttonOK);
            this.panel6.Name = "panel6";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonCancel.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
            this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
            this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
            this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonOK.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
            this.buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
            this.buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
            this.buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // panelButtonRAlign
            // 
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.glListViewScreens);
            this.panel3.Name = "panel3";
            // 
            // glListViewScreens
            // 
            resources.ApplyResources(this.glListViewScreens, "glListViewScreens");
            this.glListViewScreens.ActivateRowHeader = false;
            this.glListViewScreens.ActiveCellSelection = false;
            this.glListViewScreens.AllowColumnResizing = false;
            this.glListViewScreens.AllowReadonlyColumnSelection = true;
            this.glListViewScreens.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glListViewScreens.AlternatingColors = true;
            this.glListViewScreens.AutoHeight = true;
            this.glListViewScreens.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glListViewScreens.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn2.CheckBoxes = true;
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnName";
            glvColumn2.SortType = GlacialComponents.Controls.GLVCommon.SortTypes.InsertionSort;
            resources.ApplyResources(glvColumn2, "glvColumn2");
            glvColumn2.Width = 360;
            this.glListViewScreens.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn2});
            this.glListViewScreens.ContextMenuStrip = this.contextMenuStripAllList;
            this.glListViewScreens.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.XP;
            this.glListViewScreens.DrawSortArrows = false;
            this.glListViewScreens.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glListViewScreens.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glListViewScreens.HeaderHeight = 21;
            this.glListViewScreens.HotItemTracking = true;
            this.glListViewScreens.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glListViewScreens.ImageList = this.imageListUI;
            this.glListViewScreens.Name = "glListViewScreens";
            this.glListViewScreens.ReadOnly = false;
            this.glListViewScreens.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glListViewScreens.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glListViewScreens.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glListViewScreens.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glListViewScreens.ShowFocusRect = false;
            this.glListViewScreens.SnapLastColumn = true;
            this.glListViewScreens.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glListViewScreens.WordWrap = true;
            // 
            // contextMenuStripAllList
            // 
            resources.ApplyResources(this.contextMenuStripAllList, "contextMenuStripAllList");
            this.contextMenuStripAllList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setAllListToolStripMenuItem,
            this.getAllListToolStripMenuItem});
            this.contextMenuStripAllList.Name = "contextMenuStripAllList";
            // 
            // setAllListToolStripMenuItem
            // 
            resources.ApplyResources(this.setAllListToolStripMenuItem, "setAllListToolStripMenuItem");
            this.setAllListToolStripMenuItem.Name = "setAllListToolStripMenuItem";
            this.setAllListToolStripMenuItem.Click += new System.EventHandler(this.setAllListToolStripMenuItem_Click);
            // 
            // getAllListToolStripMenuItem
            // 
            resources.ApplyResources(this.getAllListToolStripMenuItem, "getAllListToolStripMenuItem");
            this.getAllListToolStripMenuItem.Name = "getAllListToolStripMenuItem";
            this.getAllListToolStripMenuItem.Click += new System.EventHandler(this.getAllListToolStripMenuItem_Click);
            // 
            // imageListUI
            // 
            this.imageListUI.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListUI.ImageStream")));
            this.imageListUI.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListUI.Images.SetKeyName(0, "nud_scrren.png");
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.gpanel1);
            this.panel4.Name = "panel4";
            // 
            // gpanel1
            // 
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
            this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // ScreenSelectionWindow
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScreenSelectionWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.contextMenuStripAllList.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
