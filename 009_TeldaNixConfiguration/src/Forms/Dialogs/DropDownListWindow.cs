/*
 * Shows a modal checklist dialog. The constructor builds the designer layout, adjusts it, then
 * adds one checkbox row per item and pre-checks the rows whose Value matches an entry in the
 * selected list. After the dialog closes, the caller reads SelectedItems, which collects the
 * checked rows' Tag objects.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Forms.Controls;

namespace TeldaNix.Configuration.Forms.Dialogs {
  public class DropDownListWindow : Form {
    /// <summary>
    /// This is the index of the only column; both Populate's single cell and the checked test in
    /// SelectedItems rely on it being 0.
    /// </summary>
    private const int COLUMN_INDEX_ITEM = 0;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private TeldaNix.Configuration.Forms.Controls.GPanel panel1;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Panel panelWorkSheet;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Panel panel6;
    private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
    private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
    private System.Windows.Forms.Panel panelButtonRAlign;
    private TeldaNix.Configuration.Forms.Controls.GLListView glListViewItems;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // Components are disposed only on an explicit Dispose call, not on the finalizer path.
      if(disposing) {
        if(components != null) {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DropDownListWindow));
      GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
      this.panel2 = new System.Windows.Forms.Panel();
      this.panel6 = new System.Windows.Forms.Panel();
      this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
      this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
      this.panelButtonRAlign = new System.Windows.Forms.Panel();
      this.panelWorkSheet = new System.Windows.Forms.Panel();
      this.panel4 = new System.Windows.Forms.Panel();
      this.glListViewItems = new TeldaNix.Configuration.Forms.Controls.GLListView();
      this.panel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
      this.panel2.SuspendLayout();
      this.panel6.SuspendLayout();
      this.panelWorkSheet.SuspendLayout();
      this.panel4.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel2
      // 
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(187)), ((System.Byte)(194)), ((System.Byte)(202)));
      this.panel2.Controls.Add(this.panel6);
      this.panel2.Controls.Add(this.panelButtonRAlign);
      this.panel2.Name = "panel2";
      // 
      // panel6
      // 
      resources.ApplyResources(this.panel6, "panel6");
      this.panel6.Controls.Add(this.buttonOK);
      this.panel6.Controls.Add(this.buttonCancel);
      this.panel6.Name = "panel6";
      // 
      // buttonOK
      // 
      resources.ApplyResources(this.buttonOK, "buttonOK");
      this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(207)), ((System.Byte)(212)), ((System.Byte)(217)));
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
      this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(207)), ((System.Byte)(212)), ((System.Byte)(217)));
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
      // panelWorkSheet
      // 
      resources.ApplyResources(this.panelWorkSheet, "panelWorkSheet");
      this.panelWorkSheet.Controls.Add(this.panel4);
      this.panelWorkSheet.Name = "panelWorkSheet";
      // 
      // panel4
      // 
      resources.ApplyResources(this.panel4, "panel4");
      this.panel4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
      this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel4.Controls.Add(this.glListViewItems);
      this.panel4.Name = "panel4";
      // 
      // glListViewItems
      // 
      resources.ApplyResources(this.glListViewItems, "glListViewItems");
      this.glListViewItems.ActivateRowHeader = false;
      this.glListViewItems.ActiveCellSelection = false;
      this.glListViewItems.AllowColumnResizing = false;
      this.glListViewItems.AllowReadonlyColumnSelection = true;
      this.glListViewItems.AlternateBackground = System.Drawing.Color.FromArgb(((System.Byte)(244)), ((System.Byte)(245)), ((System.Byte)(246)));
      this.glListViewItems.AlternatingColors = true;
      this.glListViewItems.AutoHeight = true;
      this.glListViewItems.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(250)), ((System.Byte)(250)), ((System.Byte)(250)));
      this.glListViewItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      glvColumn1.CheckBoxes = true;
      glvColumn1.ImageIndex = -1;
      glvColumn1.Name = "ColumnName";
      glvColumn1.SortDirection = GlacialComponents.Controls.GLVCommon.GSortDirectionTypes.None;
      glvColumn1.SortType = GlacialComponents.Controls.GLVCommon.SortTypes.None;
      resources.ApplyResources(glvColumn1, "glvColumn1");
      glvColumn1.Width = 259;
      this.glListViewItems.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
                                                                                                         glvColumn1});
      this.glListViewItems.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
      this.glListViewItems.DrawSortArrows = false;
      this.glListViewItems.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(51)), ((System.Byte)(51)), ((System.Byte)(51)));
      this.glListViewItems.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(208)), ((System.Byte)(212)));
      this.glListViewItems.HeaderHeight = 0;
      this.glListViewItems.HeaderVisible = false;
      this.glListViewItems.HotItemTracking = true;
      this.glListViewItems.HotTrackingColor = System.Drawing.Color.FromArgb(((System.Byte)(173)), ((System.Byte)(213)), ((System.Byte)(235)));
      this.glListViewItems.Name = "glListViewItems";
      this.glListViewItems.ReadOnly = false;
      this.glListViewItems.SelectedCellBackColor = System.Drawing.Color.FromArgb(((System.Byte)(156)), ((System.Byte)(206)), ((System.Byte)(234)));
      this.glListViewItems.SelectedCellForeColor = System.Drawing.Color.FromArgb(((System.Byte)(51)), ((System.Byte)(51)), ((System.Byte)(51)));
      this.glListViewItems.SelectedTextColor = System.Drawing.Color.FromArgb(((System.Byte)(250)), ((System.Byte)(250)), ((System.Byte)(250)));
      this.glListViewItems.SelectionColor = System.Drawing.Color.FromArgb(((System.Byte)(51)), ((System.Byte)(151)), ((System.Byte)(204)));
      this.glListViewItems.ShowFocusRect = false;
      this.glListViewItems.SnapLastColumn = true;
      this.glListViewItems.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((System.Byte)(173)), ((System.Byte)(213)), ((System.Byte)(235)));
      this.glListViewItems.WordWrap = true;
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
      this.panel1.GradientColorDown = System.Drawing.Color.FromArgb(((System.Byte)(75)), ((System.Byte)(96)), ((System.Byte)(114)));
      this.panel1.GradientColorUp = System.Drawing.Color.FromArgb(((System.Byte)(117)), ((System.Byte)(133)), ((System.Byte)(147)));
      this.panel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.panel1.Name = "panel1";
      // 
      // DropDownListWindow
      // 
      this.AcceptButton = this.buttonOK;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.CancelButton = this.buttonCancel;
      this.Controls.Add(this.panelWorkSheet);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.panel1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.HelpButton = true;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DropDownListWindow";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.panel2.ResumeLayout(false);
      this.panel6.ResumeLayout(false);
      this.panelWorkSheet.ResumeLayout(false);
      this.panel4.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    public DropDownListWindow(List<DropDownItem> items, List<DropDownItem> selected_items) {
      InitializeComponent();
      // This must follow InitializeComponent because it overrides designer values such as
      // AlternatingColors.
      InitializeGUI();
      Populate(items, selected_items);
    }

    public DropDownListWindow(List<DropDownItem> items) :
      this(items, null) {
    }

    private void InitializeGUI() {
      panelButtonRAlign.Width = TeldaNix.Configuration.Properties.Settings.Default.BottomRightAlignButtonWidth;
      glListViewItems.AlternatingColors = false;
    }

    /// <summary>
    /// The search is linear and compares by Value.Equals, so a different DropDownItem instance with
    /// an equal Value counts as a match. For example, with item Values 1 and 2 and a selected list
    /// holding Value 2, only the second row is checked.
    /// </summary>
    private bool SearchDDList(DropDownItem matched, List<DropDownItem> items) {
      bool found = false;
      foreach(DropDownItem item in items) {
        found = matched.Value.Equals(item.Value);
        if(found)
          break;
      }
      return found;
    }

    private void Populate(List<DropDownItem> items, List<DropDownItem> selected_items) {
      // Clearing first makes the rows reflect exactly the items passed in.
      glListViewItems.Items.Clear();
      GLVItem row;
      GLVSubItem cell;
      bool check;
      foreach(DropDownItem item in items) {
        row = new GLVItem();
        row.Tag = item;
        cell = new GLVSubItem(item.Text);
        check = false;
        if(selected_items != null) {
          check = SearchDDList(item, selected_items);
        }
        cell.Checked = check;
        row.SubItems.Add(cell);
        glListViewItems.Items.Add(row);
      }
    }

    private void buttonOK_Click(object sender, EventArgs e) {
      // This result matches the button's designer DialogResult, so Enter through the AcceptButton
      // gives the same outcome as a click.
      DialogResult = DialogResult.OK;
      Close();
    }

    private void buttonCancel_Click(object sender, EventArgs e) {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    /// <summary>
    /// A new list is built on each read, in row order, and holds the original item objects. An
    /// empty list means no row was checked.
    /// </summary>
    public List<DropDownItem> SelectedItems {
      get {
        List<DropDownItem> items = new List<DropDownItem>();
        DropDownItem item;
        foreach(GLVItem row in glListViewItems.Items) {
          if(row.SubItems[COLUMN_INDEX_ITEM].Checked) {
            item = (DropDownItem)row.Tag;
            items.Add(item);
          }
        }
        return items;
      }
    }
  }
}
