/*
 * Extends the GlacialListView grid with cell-level selection, header-style painting of chosen
 * columns, per-column read-only rules and a row pointer kept apart from the base selection. The
 * key handlers set the Ctrl and Shift flags in _key_stroke. The mouse handlers record the press
 * point and current row, then on release pick between a single-cell toggle (Ctrl), a rectangular
 * range from an anchor cell (Shift) and clearing all cells. Selected cells are held in
 * _selected_cell_list, and the colors they had before being marked are kept in
 * _cell_origin_color_table so they can be put back; the two collections must change together.
 * Owner-draw handlers repaint column headers, and any columns listed as row headers, with a
 * gradient.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.Controls
{
  public class GLListView : GlacialComponents.Controls.GlacialListView.GlacialListView
  {
    private const int WM_KEYDOWN = 256;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Visible column indexes whose cells are painted like headers. ActivateRowHeader only ever
    /// adds or removes index 0. IsDrawCell tests visible positions against this list.
    /// </summary>
    private List<int> _row_draw_as_column_list = new List<int>();
    /// <summary>
    /// Indexes of read-only columns. The ReadOnly setter, ActivateRowHeader and every selection
    /// path check this list; the selection paths skip it only while AllowReadonlyColumnSelection is
    /// true.
    /// </summary>
    private List<int> _readonly_column_list = new List<int>();
    /// <summary>
    /// This list and _editOnly_column_list are only stored here and queried through
    /// IsNotReadWriteColumn and IsEditOnlyColumn; no selection or drawing logic in this class reads
    /// them.
    /// </summary>
    private List<int> _notReadWrite_column_list = new List<int>();
    private List<int> _editOnly_column_list = new List<int>();
    /// <summary>
    /// Gates cell marking in OnMouseUp and the automatic clearing in SetItemSelected. It starts
    /// false, so clicks never mark cells until a caller turns it on.
    /// </summary>
    private bool _active_cell_selection = false;
    /// <summary>
    /// Cells currently marked, in the order they were marked. Every add goes through a Contains
    /// check first, so a cell appears at most once.
    /// </summary>
    private List<GlacialComponents.Controls.GlacialListView.GLVSubItem> _selected_cell_list = new List<GlacialComponents.Controls.GlacialListView.GLVSubItem>();
    private Color _selected_cell_backcolor = Color.FromArgb(156, 206, 234);
    private Color _selected_cell_forecolor = Color.FromArgb(51, 51, 51);
    /// <summary>
    /// Colors each cell had before its first recolor. An entry is added before the cell is
    /// recolored, and ClearCellSelection looks up every selected cell here, so each cell in
    /// _selected_cell_list needs a matching entry.
    /// </summary>
    private Dictionary<GlacialComponents.Controls.GlacialListView.GLVSubItem, GLVSubItemColor> _cell_origin_color_table = new Dictionary<GlacialComponents.Controls.GlacialListView.GLVSubItem, GLVSubItemColor>();
    /// <summary>
    /// When true, blocks double-click handling, checkbox changes, all mouse cell selection and the
    /// cell clearing in SetItemSelected.
    /// </summary>
    private bool _readonly = false;
    /// <summary>
    /// Set only by ActivateTransparentSelection and never reset. While set, the Selectable setter
    /// ignores writes and SelectedItems reports the tracked row instead of the base selection.
    /// </summary>
    private bool _transparent_selection = false;
    /// <summary>
    /// Row tracked by this class, separate from the base control's selection. Mouse down,
    /// SetItemSelected, SetSelectedRow and SetCurrentCellLocation set it, and it decides where the
    /// row arrow is drawn.
    /// </summary>
    private GlacialComponents.Controls.GlacialListView.GLVItem _current_glv_item = (GlacialComponents.Controls.GlacialListView.GLVItem) null;
    /// <summary>
    /// Modifier state read by the mouse selection code. The key handlers update it, and
    /// SetKeyStroke can swap in another instance.
    /// </summary>
    private KeyStroke _key_stroke = new KeyStroke();
    private bool _readonly_column_select = true;
    /// <summary>
    /// Client point of the last mouse press, or a point set by SetCurrentCellLocation. Point.Empty
    /// means no point, so a press at exactly (0,0) also counts as none.
    /// </summary>
    private Point _current_cell_point = Point.Empty;

    [DllImport("user32", EntryPoint = "SendMessage")]
    private static extern int SendMessage(IntPtr hwnd, int msg, int wparam, int lparam);

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// ApplyResources runs part-way through, so resource values can override the properties set
    /// before it, while the colors and sizes set after it always win.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (GLListView));
      this.SuspendLayout();
      this.AlternateBackground = Color.FromArgb(244, 245, 246);
      this.AlternatingColors = true;
      this.AutoHeight = true;
      this.BackColor = Color.FromArgb(250, 250, 250);
      this.BorderStyle = BorderStyle.FixedSingle;
      this.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
      this.DrawSortArrows = false;
      resources.ApplyResources((object) this, "$this");
      this.ForeColor = Color.FromArgb(51, 51, 51);
      this.GridColor = Color.FromArgb(203, 208, 212);
      this.HeaderHeight = 21;
      this.HotTrackingColor = Color.FromArgb(173, 213, 235);
      this.SelectedTextColor = Color.FromArgb(250, 250, 250);
      this.SelectionColor = Color.FromArgb(51, 151, 204);
      this.ShowFocusRect = false;
      this.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
      this.WordWrap = true;
      this.ResumeLayout(false);
    }

    /// <summary>
    /// InitializeComponent runs before the handlers are attached, so applying the default
    /// appearance fires none of this class's handlers.
    /// </summary>
    public GLListView()
    {
      this.InitializeComponent();
      this.AfterDrawColumn += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVOwnerDrawEventHandler(this.OnAfterDrawColumn);
      this.AfterDrawCell += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVOwnerDrawEventHandler(this.OnAfterDrawCell);
      this.KeyDown += new KeyEventHandler(this.OnKeyDown);
      this.KeyUp += new KeyEventHandler(this.OnKeyUp);
      this.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.MouseDown += new MouseEventHandler(this.OnMouseDown);
      this.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.OnItemCheck);
    }

    /// <summary>
    /// FindForm must return a form, so call this only after the control sits on one. Keys combine
    /// the form name, the control name and a 1-based position. For example, form "MainForm",
    /// control "glvList" and the second column give "MainForm_glvList_glvColumn2". A key missing
    /// from the resources makes GetString return null, and that null becomes the text.
    /// </summary>
    public void SetResourceExtension(System.Resources.ResourceManager ResourceManager)
    {
      Form form = this.FindForm();
      string formName = form.Name;
      string name = this.Name;
      foreach (GlacialComponents.Controls.GlacialListView.GLVColumn column in (System.Collections.CollectionBase) this.Columns)
      {
        int position = this.Columns.IndexOf(column) + 1;
        string key = string.Format("{0}_{1}_glvColumn{2}", (object) formName, (object) name, (object) position);
        column.Text = ResourceManager.GetString(key);
      }
      foreach (GlacialComponents.Controls.GlacialListView.GLVItem glvItem in (System.Collections.CollectionBase) this.Items)
      {
        int position = this.Items.IndexOf(glvItem) + 1;
        string key = string.Format("{0}_{1}_glvRowHeader{2}", (object) formName, (object) name, (object) position);
        glvItem.Text = ResourceManager.GetString(key);
      }
    }

    /// <summary>
    /// When false, cells in read-only columns cannot be marked by a plain click, a Ctrl-click, a
    /// Shift range, AddCellSelection or AddRowSelection.
    /// </summary>
    public bool AllowReadonlyColumnSelection
    {
      get
      {
        return this._readonly_column_select;
      }
      set
      {
        this._readonly_column_select = value;
      }
    }

    /// <summary>
    /// Invalidates first so the whole client area is marked dirty before the base refresh repaints
    /// it.
    /// </summary>
    public void Refresh()
    {
      this.Invalidate();
      base.Refresh();
    }

    /// <summary>
    /// Lets outside code supply the modifier state, so mouse selection can follow keys pressed
    /// while another control has focus.
    /// </summary>
    public void SetKeyStroke(KeyStroke key_stroke)
    {
      this._key_stroke = key_stroke;
    }

    protected override void OnLeave(EventArgs e)
    {
      this.SetAllSelect(true);
      base.OnLeave(e);
    }

    protected override void OnDoubleClick(EventArgs e)
    {
      if (this._readonly)
        return;
      base.OnDoubleClick(e);
    }

    public event GLVCellSelectionChangedEventHandler CellSelectionChanged;

    /// <summary>
    /// With no subscribers the event is skipped, so marking cells costs no allocation.
    /// </summary>
    private void FireEventCellSelectionChanged(bool selected, GlacialComponents.Controls.GlacialListView.GLVSubItem glv_subitem)
    {
      if (this.CellSelectionChanged == null)
        return;
      this.CellSelectionChanged((object) this, new GLVCellSelectionChangedEventArgs(selected, glv_subitem));
    }

    public event GLVRowSelectedChangedEventHandler RowSelectedChanged;

    private void FireEventRowSelectedChanged(GlacialComponents.Controls.GlacialListView.GLVItem glv_item)
    {
      if (this.RowSelectedChanged == null)
        return;
      this.RowSelectedChanged((object) this, new GLVRowSelectedChangedEventArgs(glv_item));
    }

    /// <summary>
    /// Builds a new list on every call, so callers can change it without touching the grid. In
    /// transparent mode it holds at most the one tracked row.
    /// </summary>
    public List<GlacialComponents.Controls.GlacialListView.GLVItem> SelectedItems
    {
      get
      {
        List<GlacialComponents.Controls.GlacialListView.GLVItem> list = new List<GlacialComponents.Controls.GlacialListView.GLVItem>();
        if (this._transparent_selection)
        {
          if (this._current_glv_item != null)
            list.Add(this._current_glv_item);
        }
        else
        {
          foreach (GlacialComponents.Controls.GlacialListView.GLVItem selectedItem in base.SelectedItems)
            list.Add(selectedItem);
        }
        return list;
      }
    }

    /// <summary>
    /// Only the tracked row is cleared. Invalidate removes the row arrow on the next paint, and the
    /// base selection is left alone.
    /// </summary>
    public void ClearRowSelector()
    {
      this._current_glv_item = (GlacialComponents.Controls.GlacialListView.GLVItem) null;
      this.Invalidate();
    }

    /// <summary>
    /// The cell selection is cleared only when the grid is editable, cell selection is active and
    /// neither Ctrl nor Shift is held. This lets a multi-cell selection survive a row change made
    /// during a modifier gesture.
    /// </summary>
    public void SetItemSelected(GlacialComponents.Controls.GlacialListView.GLVItem Item)
    {
      this._current_glv_item = Item;
      this.Invalidate();
      if (this._readonly || !this.ActiveCellSelection || (this._key_stroke.Ctrl || this._key_stroke.Shift))
        return;
      this.ClearCellSelection();
    }

    /// <summary>
    /// Returns an empty string when no row is tracked or the column falls outside Columns.Count.
    /// The column is checked against the column count, not against the row's SubItems count.
    /// </summary>
    public string GetCurrentCellText(int column)
    {
      string str = string.Empty;
      if (this._current_glv_item != null && column >= 0 && column < this.Columns.Count)
        str = this._current_glv_item.SubItems[column].Text;
      return str;
    }

    public GlacialComponents.Controls.GlacialListView.GLVItem SelectedItem
    {
      get
      {
        return this._current_glv_item;
      }
    }

    /// <summary>
    /// Selectable is set to false before _transparent_selection becomes true. Once the flag is set,
    /// the Selectable setter ignores every write. Sorting is also switched off on every column.
    /// </summary>
    public void ActivateTransparentSelection()
    {
      this.AlternatingColors = false;
      this.Selectable = false;
      this.AllowColumnReorder = false;
      this.AllowColumnResizing = true;
      foreach (GlacialComponents.Controls.GlacialListView.GLVColumn column in (System.Collections.CollectionBase) this.Columns)
        column.SortType = GlacialComponents.Controls.GLVCommon.SortTypes.None;
      this._transparent_selection = true;
    }

    /// <summary>
    /// Enables insertion sort for the given column. In transparent mode the Selectable assignment
    /// has no effect.
    /// </summary>
    public void SortColumn(GlacialComponents.Controls.GlacialListView.GLVColumn column)
    {
      this.Selectable = true;
      this.AllowColumnReorder = true;
      this.AllowColumnResizing = true;
      column.SortType = GlacialComponents.Controls.GLVCommon.SortTypes.InsertionSort;
    }

    /// <summary>
    /// Hides the base property so that, in transparent mode, the key handlers' toggling cannot turn
    /// base row selection back on.
    /// </summary>
    public bool Selectable
    {
      get
      {
        return base.Selectable;
      }
      set
      {
        if (this._transparent_selection)
          return;
        base.Selectable = value;
      }
    }

    /// <summary>
    /// Outside design mode, setting this sets DisableEmbeddedControl on the cells of every column
    /// that is not read-only. Read-only columns are skipped because AddReadOnlyColumn already
    /// removed their embedded controls. Only rows and columns that exist now are updated.
    /// </summary>
    public bool ReadOnly
    {
      get
      {
        return this._readonly;
      }
      set
      {
        this._readonly = value;
        if (this.DesignMode)
          return;
        foreach (GlacialComponents.Controls.GlacialListView.GLVColumn column in (System.Collections.CollectionBase) this.Columns)
        {
          int index = this.Columns.IndexOf(column);
          if (!this.IsReadOnlyColumn(index))
          {
            foreach (GlacialComponents.Controls.GlacialListView.GLVItem glvItem in (System.Collections.CollectionBase) this.Items)
            {
              // Rows with fewer subitems than the column index are skipped instead of indexed out
              // of range.
              GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = index < glvItem.SubItems.Count ? glvItem.SubItems[index] : null;
              if (subItem != null)
                subItem.DisableEmbeddedControl = this._readonly;
            }
          }
        }
      }
    }

    public Color SelectedCellBackColor
    {
      get
      {
        return this._selected_cell_backcolor;
      }
      set
      {
        this._selected_cell_backcolor = value;
      }
    }

    public Color SelectedCellForeColor
    {
      get
      {
        return this._selected_cell_forecolor;
      }
      set
      {
        this._selected_cell_forecolor = value;
      }
    }

    public bool ActiveCellSelection
    {
      get
      {
        return this._active_cell_selection;
      }
      set
      {
        this._active_cell_selection = value;
      }
    }

    /// <summary>
    /// Returns the internal list itself. Changes made through it bypass the saved-color table and
    /// raise no CellSelectionChanged events.
    /// </summary>
    [Browsable(false)]
    public List<GlacialComponents.Controls.GlacialListView.GLVSubItem> SelectedCells
    {
      get
      {
        return this._selected_cell_list;
      }
    }

    /// <summary>
    /// Estimated from sizes, not read from the scroll bar. For example, 10 rows of 20 pixels plus a
    /// 21-pixel header give 221, which is more than a height of 200, so the result is true.
    /// </summary>
    [Browsable(false)]
    public bool IsVerticalScrollVisible
    {
      get
      {
        return this.Items.Count * this.ItemHeight + this.HeaderHeight > this.Height;
      }
    }

    /// <summary>
    /// Sums every column width, hidden ones included, against the control width. For example,
    /// widths 100, 150 and 80 give 330, which is more than 300, so the result is true.
    /// </summary>
    [Browsable(false)]
    public bool IsHorizontalScrollVisible
    {
      get
      {
        int totalWidth = 0;
        foreach (GlacialComponents.Controls.GlacialListView.GLVColumn column in (System.Collections.CollectionBase) this.Columns)
          totalWidth += column.Width;
        return totalWidth > this.Width;
      }
    }

    /// <summary>
    /// Subtracts the system scroll bar size from each side whose scroll bar the estimates above
    /// report as visible.
    /// </summary>
    public Size GetGridAreaSize()
    {
      int width = this.Width - (this.IsVerticalScrollVisible ? SystemInformation.VerticalScrollBarWidth : 0);
      int height = this.Height - (this.IsHorizontalScrollVisible ? SystemInformation.HorizontalScrollBarHeight : 0);
      return new Size(width, height);
    }

    /// <summary>
    /// Indexes VisibleColumns, so callers treat args.ColumnIndex as a position among visible
    /// columns.
    /// </summary>
    private GlacialComponents.Controls.GlacialListView.GLVColumn GetColumnByIndex(int index)
    {
      return this.Columns.VisibleColumns[index];
    }

    /// <summary>
    /// Looks up the column at a visible position and finds its place in the same list. The result
    /// is the visible position used to index the row-header list and SubItems.
    /// </summary>
    private int GetVisibleColumnIndex(int index)
    {
      GlacialComponents.Controls.GlacialListView.GLVColumn columnByIndex = this.GetColumnByIndex(index);
      return this.Columns.VisibleColumns.IndexOf(columnByIndex);
    }

    private bool IsDrawCell(int index)
    {
      int visibleColumnIndex = this.GetVisibleColumnIndex(index);
      return this._row_draw_as_column_list.Contains(visibleColumnIndex);
    }

    /// <summary>
    /// Text is cut with an ellipsis, and LineLimit shows only whole lines. The horizontal part of
    /// the column's alignment goes to Alignment and the vertical part to LineAlignment. Any other
    /// value keeps the defaults. The caller disposes the result.
    /// </summary>
    private StringFormat GetStringFormat(GlacialComponents.Controls.GlacialListView.GLVColumn column)
    {
      StringFormat stringFormat = new StringFormat();
      stringFormat.Trimming = StringTrimming.EllipsisCharacter;
      stringFormat.FormatFlags = StringFormatFlags.LineLimit;
      switch (column.TextAlignment)
      {
        case ContentAlignment.TopLeft:
          stringFormat.Alignment = StringAlignment.Near;
          stringFormat.LineAlignment = StringAlignment.Near;
          break;
        case ContentAlignment.TopCenter:
          stringFormat.Alignment = StringAlignment.Center;
          stringFormat.LineAlignment = StringAlignment.Near;
          break;
        case ContentAlignment.TopRight:
          stringFormat.Alignment = StringAlignment.Far;
          stringFormat.LineAlignment = StringAlignment.Near;
          break;
        case ContentAlignment.MiddleLeft:
          stringFormat.Alignment = StringAlignment.Near;
          stringFormat.LineAlignment = StringAlignment.Center;
          break;
        case ContentAlignment.MiddleCenter:
          stringFormat.Alignment = StringAlignment.Center;
          stringFormat.LineAlignment = StringAlignment.Center;
          break;
        case ContentAlignment.MiddleRight:
          stringFormat.Alignment = StringAlignment.Far;
          stringFormat.LineAlignment = StringAlignment.Center;
          break;
        case ContentAlignment.BottomLeft:
          stringFormat.Alignment = StringAlignment.Near;
          stringFormat.LineAlignment = StringAlignment.Far;
          break;
        case ContentAlignment.BottomCenter:
          stringFormat.Alignment = StringAlignment.Center;
          stringFormat.LineAlignment = StringAlignment.Far;
          break;
        case ContentAlignment.BottomRight:
          stringFormat.Alignment = StringAlignment.Far;
          stringFormat.LineAlignment = StringAlignment.Far;
          break;
      }
      return stringFormat;
    }

    /// <summary>
    /// Paints a top-to-bottom gradient, a border, an optional arrow and bold text. It returns early
    /// on zero width because a LinearGradientBrush cannot be built on a zero-width rectangle.
    /// </summary>
    private void Draw(GlacialComponents.Controls.GlacialListView.GLVDrawArgs args, string text, bool selected)
    {
      if (args.ClientRect.Width == 0)
        return;
      Color color1 = Color.FromArgb(234, 240, 245);
      Color color2 = Color.FromArgb(250, 250, 250);
      Color color3 = Color.FromArgb(203, 208, 212);
      Color color4 = Color.FromArgb(51, 51, 51);
      GlacialComponents.Controls.GlacialListView.GLVColumn columnByIndex = this.GetColumnByIndex(args.ColumnIndex);
      Font font = new Font(this.Font, FontStyle.Bold);
      Rectangle clientRect = args.ClientRect;
      System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(args.ClientRect, color2, color1, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
      StringFormat stringFormat = this.GetStringFormat(columnByIndex);
      // Shrinks only the border rectangle by one pixel in height, because DrawRectangle covers
      // height + 1 rows and the bottom line would otherwise fall outside the cell.
      --clientRect.Height;
      args.Graphics.FillRectangle((Brush) brush, args.ClientRect);
      using (Pen pen = new Pen(color3))
        args.Graphics.DrawRectangle(pen, clientRect);
      if (selected)
      {
        Image selectedRowArrow = TeldaNix.Configuration.Properties.Resources.grid_seleted_row_arrow;
        // Places the arrow against the right edge with a 2-pixel margin, centered vertically. For
        // example, a cell at X 0 and width 120 with an 8-pixel arrow gives x = 110, and a
        // 20-pixel-high cell with a 10-pixel arrow gives y = Y + 5.
        float x = (float) args.ClientRect.X + (float) (args.ClientRect.Width - selectedRowArrow.Width) - 2f;
        float y = (float) args.ClientRect.Y + (float) (args.ClientRect.Height - selectedRowArrow.Height) / 2f;
        float width = (float) selectedRowArrow.Width;
        float height = (float) selectedRowArrow.Height;
        args.Graphics.DrawImage(selectedRowArrow, x, y, width, height);
      }
      using (SolidBrush textBrush = new SolidBrush(color4))
        args.Graphics.DrawString(text, font, (Brush) textBrush, (RectangleF) args.ClientRect, stringFormat);
      brush.Dispose();
      font.Dispose();
      stringFormat.Dispose();
      args.FinishedDrawing = true;
    }

    /// <summary>
    /// Header text gets a leading space as padding. Headers never show the arrow.
    /// </summary>
    private void OnAfterDrawColumn(object source, GlacialComponents.Controls.GlacialListView.GLVDrawArgs args)
    {
      if (args.ColumnIndex < 0)
        return;
      GlacialComponents.Controls.GlacialListView.GLVColumn columnByIndex = this.GetColumnByIndex(args.ColumnIndex);
      string text = string.Format(" {0}", (object) columnByIndex.Text);
      this.Draw(args, text, false);
    }

    /// <summary>
    /// Repaints only the columns listed as row headers. The arrow appears only in transparent mode,
    /// on the tracked row.
    /// </summary>
    private void OnAfterDrawCell(object source, GlacialComponents.Controls.GlacialListView.GLVDrawArgs args)
    {
      if (args.ColumnIndex < 0 || !this.IsDrawCell(args.ColumnIndex))
        return;
      int visibleColumnIndex = this.GetVisibleColumnIndex(args.ColumnIndex);
      string text = args.Item.SubItems[visibleColumnIndex].Text;
      bool selected = false;
      if (this._transparent_selection && this._current_glv_item != null)
        selected = this._current_glv_item.Equals((object) args.Item);
      this.Draw(args, text, selected);
    }

    /// <summary>
    /// Cancels every checkbox change while the grid is read-only.
    /// </summary>
    private void OnItemCheck(object source, GlacialComponents.Controls.GlacialListView.GLVItemCheckEventArgs args)
    {
      if (!this._readonly)
        return;
      args.Cancel = true;
    }

    /// <summary>
    /// Anchor for Shift ranges. SingleCellMark and GroupCellMarked set it. ClearCellSelection and
    /// un-marking a cell that has saved colors clear it.
    /// </summary>
    private GlacialComponents.Controls.GlacialListView.GLVSubItem _start_group_cell_item = (GlacialComponents.Controls.GlacialListView.GLVSubItem) null;

    /// <summary>
    /// The point is stored even when the press misses every row, so later cell lookups use it. The
    /// tracked row and the event change only when the press hits a row. Any mouse button counts.
    /// </summary>
    private void OnMouseDown(object sender, MouseEventArgs e)
    {
      this._current_cell_point.X = e.X;
      this._current_cell_point.Y = e.Y;
      GlacialComponents.Controls.GlacialListView.GLVItem itemAt = this.GetItemAt(e.X, e.Y);
      if (itemAt == null)
        return;
      this._current_glv_item = itemAt;
      this.Invalidate();
      this.FireEventRowSelectedChanged(itemAt);
    }

    /// <summary>
    /// Runs only for left-button releases on an editable grid with cell selection active. Ctrl
    /// toggles one cell, Shift marks a range, and a plain click clears all marked cells.
    /// </summary>
    private void OnMouseUp(object sender, MouseEventArgs e)
    {
      if (e.Button != MouseButtons.Left || this._readonly || !this.ActiveCellSelection)
        return;
      int columnByX = this.GetColumnByX(e.X);
      if (!this.AllowReadonlyColumnSelection && this.IsReadOnlyColumn(columnByX) || e.Button != MouseButtons.Left)
        return;
      if (this._key_stroke.Ctrl)
      {
        this.SelectSingleCell(e.X, e.Y);
      }
      else
      {
        if (this._key_stroke.Shift)
        {
          GlacialComponents.Controls.GlacialListView.GLVItem itemAt = this.GetItemAt(e.X, e.Y);
          // A click below the last row or to the right of the last column does nothing.
          if (itemAt == null || columnByX < 0)
            return;
          GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = itemAt.SubItems[columnByX];
          this.GroupCellMarked(subItem);
        }
        else
          this.ClearCellSelection();
      }
    }

    /// <summary>
    /// An out-of-range row passes null, and the other overload ignores null, so a bad index changes
    /// nothing.
    /// </summary>
    public void SetSelectedRow(int row)
    {
      GlacialComponents.Controls.GlacialListView.GLVItem glv_item = (GlacialComponents.Controls.GlacialListView.GLVItem) null;
      if (row >= 0 && row < this.Items.Count)
        glv_item = this.Items[row];
      this.SetSelectedRow(glv_item);
    }

    /// <summary>
    /// Fires RowSelectedChanged even when the row is already tracked. Unlike SetItemSelected, it
    /// never clears the cell selection.
    /// </summary>
    public void SetSelectedRow(GlacialComponents.Controls.GlacialListView.GLVItem glv_item)
    {
      if (glv_item == null)
        return;
      this._current_glv_item = glv_item;
      this.Invalidate();
      this.FireEventRowSelectedChanged(glv_item);
    }

    /// <summary>
    /// Without an anchor, the cell under the last press point becomes the start. OnMouseDown runs
    /// first, so that cell is the one just clicked. The anchor then moves to the new cell. For
    /// example, after a Ctrl-click on (0,0), a Shift-click on (2,2) marks a 3x3 block, and a later
    /// Shift-click on (2,4) adds (2,2) to (2,4). Ranges only add cells.
    /// </summary>
    public void GroupCellMarked(GlacialComponents.Controls.GlacialListView.GLVSubItem glv_sub_item)
    {
      if (this._start_group_cell_item == null)
        this._start_group_cell_item = this.GetCurrentMouseCell();
      this.SelectMultipleCells(this._start_group_cell_item, glv_sub_item);
      this._start_group_cell_item = glv_sub_item;
    }

    /// <summary>
    /// When Shift is released, the anchor's colors are put back in step with its state: restored
    /// and dropped from the table if it is not marked, or repainted with the selection colors if it
    /// is. Releasing either modifier turns base selection back on.
    /// </summary>
    private void OnKeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.ControlKey)
      {
        this._key_stroke.Ctrl = false;
        this.Selectable = true;
      }
      if (e.KeyCode == Keys.ShiftKey)
      {
        if (this._start_group_cell_item != null)
        {
          if (!this._selected_cell_list.Contains(this._start_group_cell_item))
          {
            if (this._cell_origin_color_table.ContainsKey(this._start_group_cell_item))
            {
              GLVSubItemColor glvSubItemColor = this._cell_origin_color_table[this._start_group_cell_item];
              this._start_group_cell_item.BackColor = glvSubItemColor.BackColor;
              this._start_group_cell_item.ForeColor = glvSubItemColor.ForeColor;
              this._cell_origin_color_table.Remove(this._start_group_cell_item);
            }
          }
          else
          {
            this._start_group_cell_item.BackColor = this._selected_cell_backcolor;
            this._start_group_cell_item.ForeColor = this._selected_cell_forecolor;
          }
        }
        this._key_stroke.Shift = false;
        this.Selectable = true;
      }
    }

    /// <summary>
    /// e.Control is true for any key pressed while Ctrl is held. Base selection is turned off
    /// during the gesture so it does not compete with cell marking.
    /// </summary>
    private void OnKeyDown(object sender, KeyEventArgs e)
    {
      if (e.Control)
      {
        this._key_stroke.Ctrl = true;
        this.Selectable = false;
      }
      if (!e.Shift)
        return;
      this._key_stroke.Shift = true;
      this.Selectable = false;
    }

    /// <summary>
    /// Walks every column, adding width + 1 per column for the grid line, and adds the horizontal
    /// scroll offset to x. For example, widths 100 and 80 give edges 101 and 182, so x = 150 maps
    /// to column 1. Any x past the last edge gives -1.
    /// </summary>
    public int GetColumnByX(int x)
    {
      int columnIndex = -1;
      int rightEdge = 0;
      foreach (GlacialComponents.Controls.GlacialListView.GLVColumn column in (System.Collections.CollectionBase) this.Columns)
      {
        rightEdge += column.Width + 1;
        if (x + this.HorizontalScrollbar.Value <= rightEdge)
        {
          columnIndex = this.Columns.IndexOf(column);
          break;
        }
      }
      return columnIndex;
    }

    /// <summary>
    /// Covers every cell in the rectangle. Cells already marked are only repainted, so their events
    /// do not fire again.
    /// </summary>
    private void SelectMultipleCells(GlacialComponents.Controls.GlacialListView.GLVSubItem cell_1, GlacialComponents.Controls.GlacialListView.GLVSubItem cell_2)
    {
      Point locationByCell1 = this.GetLocationByCell(cell_1);
      Point locationByCell2 = this.GetLocationByCell(cell_2);
      // GetLocationByCell returns X as column and Y as row, so firstColumn..lastColumn is the column
      // span and firstRow..lastRow the row span. Corners (2,5) and (0,3) give columns 0..2 and rows
      // 3..5, which is nine cells.
      int firstColumn = locationByCell1.X < locationByCell2.X ? locationByCell1.X : locationByCell2.X;
      int firstRow = locationByCell1.Y < locationByCell2.Y ? locationByCell1.Y : locationByCell2.Y;
      int lastColumn = locationByCell1.X > locationByCell2.X ? locationByCell1.X : locationByCell2.X;
      int lastRow = locationByCell1.Y > locationByCell2.Y ? locationByCell1.Y : locationByCell2.Y;
      for (int columnIndex = firstColumn; columnIndex <= lastColumn; ++columnIndex)
      {
        for (int rowIndex = firstRow; rowIndex <= lastRow; ++rowIndex)
        {
          GlacialComponents.Controls.GlacialListView.GLVSubItem cellByPosition = this.GetCellByPosition(rowIndex, columnIndex);
          if (cellByPosition != null)
            this.SingleCellForMultipleSelect(cellByPosition, columnIndex);
        }
      }
      this.Invalidate();
    }

    private void SingleCellForMultipleSelect(GlacialComponents.Controls.GlacialListView.GLVSubItem glv_sub_item, int column_index)
    {
      this.SingleCellForMultipleSelect(glv_sub_item, this._selected_cell_backcolor, this._selected_cell_forecolor, column_index);
    }

    /// <summary>
    /// Original colors are saved only on a cell's first recolor, so repainting with other colors
    /// still restores the true originals. The event fires only for newly added cells.
    /// </summary>
    private void SingleCellForMultipleSelect(GlacialComponents.Controls.GlacialListView.GLVSubItem glv_sub_item, Color backcolor, Color forecolor, int column_index)
    {
      if (!this.AllowReadonlyColumnSelection && this.IsReadOnlyColumn(column_index))
        return;
      if (!this._selected_cell_list.Contains(glv_sub_item))
      {
        if (!this._cell_origin_color_table.ContainsKey(glv_sub_item))
          this._cell_origin_color_table.Add(glv_sub_item, new GLVSubItemColor(glv_sub_item));
        glv_sub_item.BackColor = backcolor;
        glv_sub_item.ForeColor = forecolor;
        this._selected_cell_list.Add(glv_sub_item);
        this.FireEventCellSelectionChanged(true, glv_sub_item);
      }
      else
      {
        glv_sub_item.BackColor = backcolor;
        glv_sub_item.ForeColor = forecolor;
      }
    }

    /// <summary>
    /// Sets the point and row that GetCurrentMouseCell uses, without a mouse press.
    /// </summary>
    public void SetCurrentCellLocation(Point location, GlacialComponents.Controls.GlacialListView.GLVItem glv_item)
    {
      this._current_cell_point = location;
      this._current_glv_item = glv_item;
      this.Invalidate();
    }

    /// <summary>
    /// Returns -1 when no point is recorded. Any exception during the lookup also yields -1.
    /// </summary>
    public int GetCurrentMouseCellColumn()
    {
      int column = -1;
      try
      {
        if (this._current_cell_point != Point.Empty)
          column = this.GetColumnByX(this._current_cell_point.X);
      }
      catch (Exception ex)
      {
      }
      return column;
    }

    /// <summary>
    /// Returns null when no point is recorded, the point misses every row or it lies past the last
    /// column.
    /// </summary>
    public GlacialComponents.Controls.GlacialListView.GLVSubItem GetCurrentMouseCell()
    {
      GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem = (GlacialComponents.Controls.GlacialListView.GLVSubItem) null;
      if (this._current_cell_point != Point.Empty)
      {
        GlacialComponents.Controls.GlacialListView.GLVItem itemAt = this.GetItemAt(this._current_cell_point.X, this._current_cell_point.Y);
        if (itemAt != null)
        {
          int columnByX = this.GetColumnByX(this._current_cell_point.X);
          if (columnByX >= 0)
            glvSubItem = itemAt.SubItems[columnByX];
        }
      }
      return glvSubItem;
    }

    /// <summary>
    /// Toggles the cell. Marking it saves its colors, recolors it, makes it the anchor and raises a
    /// true event. Marking it again removes it, raises a false event, restores its colors and
    /// clears the anchor.
    /// </summary>
    public void SingleCellMark(GlacialComponents.Controls.GlacialListView.GLVSubItem glv_sub_item)
    {
      if (glv_sub_item == null)
        return;
      if (!this._selected_cell_list.Contains(glv_sub_item))
      {
        if (!this._cell_origin_color_table.ContainsKey(glv_sub_item))
          this._cell_origin_color_table.Add(glv_sub_item, new GLVSubItemColor(glv_sub_item));
        glv_sub_item.BackColor = this._selected_cell_backcolor;
        glv_sub_item.ForeColor = this._selected_cell_forecolor;
        this._selected_cell_list.Add(glv_sub_item);
        this._start_group_cell_item = glv_sub_item;
        this.FireEventCellSelectionChanged(true, glv_sub_item);
      }
      else
      {
        if (this._selected_cell_list.Contains(glv_sub_item))
        {
          this._selected_cell_list.Remove(glv_sub_item);
          this.FireEventCellSelectionChanged(false, glv_sub_item);
        }
        if (this._cell_origin_color_table.ContainsKey(glv_sub_item))
        {
          GLVSubItemColor glvSubItemColor = this._cell_origin_color_table[glv_sub_item];
          glv_sub_item.BackColor = glvSubItemColor.BackColor;
          glv_sub_item.ForeColor = glvSubItemColor.ForeColor;
          this._cell_origin_color_table.Remove(glv_sub_item);
          this._start_group_cell_item = (GlacialComponents.Controls.GlacialListView.GLVSubItem) null;
        }
      }
      this.Invalidate();
    }

    /// <summary>
    /// Both branches mark the cell under the point. They differ only in refusing read-only columns
    /// when AllowReadonlyColumnSelection is false.
    /// </summary>
    private void SelectSingleCell(int x, int y)
    {
      if (!this._key_stroke.Ctrl)
        return;
      GlacialComponents.Controls.GlacialListView.GLVItem itemAt = this.GetItemAt(x, y);
      if (itemAt == null)
        return;
      int columnByX = this.GetColumnByX(x);
      if (columnByX <= -1)
        return;
      if (this.AllowReadonlyColumnSelection)
      {
        GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = itemAt.SubItems[columnByX];
        this.SingleCellMark(subItem);
      }
      else
      {
        if (this.IsReadOnlyColumn(columnByX))
          return;
        GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = itemAt.SubItems[columnByX];
        this.SingleCellMark(subItem);
      }
    }

    /// <summary>
    /// Column 0 cannot become a row header while it is read-only. The grid is invalidated only when
    /// the list actually changes.
    /// </summary>
    public bool ActivateRowHeader
    {
      get
      {
        return this._row_draw_as_column_list.Contains(0);
      }
      set
      {
        if (this.IsReadOnlyColumn(0))
          return;
        if (value)
        {
          if (this._row_draw_as_column_list.Contains(0))
            return;
          this._row_draw_as_column_list.Add(0);
          this.Invalidate();
        }
        else
        {
          if (!this._row_draw_as_column_list.Contains(0))
            return;
          this._row_draw_as_column_list.Remove(0);
          this.Invalidate();
        }
      }
    }

    public bool IsRowHeaderColumn(int ColumnIndex)
    {
      return this._row_draw_as_column_list.Contains(ColumnIndex);
    }

    /// <summary>
    /// A row-header column cannot be made read-only. Together with the check in ActivateRowHeader,
    /// this keeps column 0 out of both lists at once. The column's embedded editor is removed, and
    /// ColumnIndex must name an existing column.
    /// </summary>
    public void AddReadOnlyColumn(int ColumnIndex)
    {
      if (this.IsRowHeaderColumn(ColumnIndex))
        return;
      if (!this._readonly_column_list.Contains(ColumnIndex))
        this._readonly_column_list.Add(ColumnIndex);
      GlacialComponents.Controls.GlacialListView.GLVColumn column = this.Columns[ColumnIndex];
      column.EmbeddedControlTemplateType = (System.Type) null;
      column.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.None;
      column.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.None;
    }

    public bool IsReadOnlyColumn(int ColumnIndex)
    {
      return this._readonly_column_list.Contains(ColumnIndex);
    }

    /// <summary>
    /// Removes the embedded editor like AddReadOnlyColumn does. IsReadOnlyColumn does not read this
    /// list, so these columns stay selectable and the ReadOnly setter still updates their cells.
    /// </summary>
    public void AddNotReadWriteColumn(int ColumnIndex)
    {
      if (this.IsRowHeaderColumn(ColumnIndex))
        return;
      if (!this._notReadWrite_column_list.Contains(ColumnIndex))
        this._notReadWrite_column_list.Add(ColumnIndex);
      GlacialComponents.Controls.GlacialListView.GLVColumn column = this.Columns[ColumnIndex];
      column.EmbeddedControlTemplateType = (System.Type) null;
      column.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.None;
      column.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.None;
    }

    public void AddEditOnlyColumn(int ColumnIndex)
    {
      if (this.IsRowHeaderColumn(ColumnIndex))
        return;
      if (!this._editOnly_column_list.Contains(ColumnIndex))
        this._editOnly_column_list.Add(ColumnIndex);
    }

    public bool IsEditOnlyColumn(int ColumnIndex)
    {
      return this._editOnly_column_list.Contains(ColumnIndex);
    }

    public bool IsNotReadWriteColumn(int ColumnIndex)
    {
      return this._notReadWrite_column_list.Contains(ColumnIndex);
    }

    /// <summary>
    /// Restores each marked cell's saved colors and raises a false event for it, then clears the
    /// anchor and both collections. It does not invalidate, so the repaint is up to the caller or
    /// the next paint.
    /// </summary>
    public void ClearCellSelection()
    {
      foreach (GlacialComponents.Controls.GlacialListView.GLVSubItem selectedCell in this._selected_cell_list)
      {
        GLVSubItemColor glvSubItemColor = this._cell_origin_color_table[selectedCell];
        selectedCell.BackColor = glvSubItemColor.BackColor;
        selectedCell.ForeColor = glvSubItemColor.ForeColor;
        this.FireEventCellSelectionChanged(false, selectedCell);
      }
      this._start_group_cell_item = (GlacialComponents.Controls.GlacialListView.GLVSubItem) null;
      this._selected_cell_list.Clear();
      this._cell_origin_color_table.Clear();
    }

    public void AddCellSelection(GlacialComponents.Controls.GlacialListView.GLVSubItem SubItem, Color BackColor, Color ForeColor, int ColumnIndex)
    {
      this.SingleCellForMultipleSelect(SubItem, BackColor, ForeColor, ColumnIndex);
    }

    /// <summary>
    /// Each subitem's position in its row serves as its column index for the read-only check.
    /// </summary>
    public void AddRowSelection(GlacialComponents.Controls.GlacialListView.GLVItem Item, Color BackColor, Color ForeColor)
    {
      foreach (GlacialComponents.Controls.GlacialListView.GLVSubItem subItem in (System.Collections.CollectionBase) Item.SubItems)
      {
        int index = Item.SubItems.IndexOf(subItem);
        this.SingleCellForMultipleSelect(subItem, BackColor, ForeColor, index);
      }
    }

    /// <summary>
    /// X is the subitem's position in its row and Y is the row index, found by a linear search over
    /// all rows. A cell that is not found yields (0,0).
    /// </summary>
    public Point GetLocationByCell(GlacialComponents.Controls.GlacialListView.GLVSubItem glv_sub_item)
    {
      Point empty = Point.Empty;
      foreach (GlacialComponents.Controls.GlacialListView.GLVItem glvItem in (System.Collections.CollectionBase) this.Items)
      {
        int x = glvItem.SubItems.IndexOf(glv_sub_item);
        if (x > -1)
        {
          int y = this.Items.IndexOf(glvItem);
          empty = new Point(x, y);
          break;
        }
      }
      return empty;
    }

    /// <summary>
    /// Both row and column must be in range, since they are passed straight to the indexers.
    /// </summary>
    public GlacialComponents.Controls.GlacialListView.GLVSubItem GetCellByPosition(int row, int column)
    {
      GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem = (GlacialComponents.Controls.GlacialListView.GLVSubItem) null;
      GlacialComponents.Controls.GlacialListView.GLVItem glvItem = this.Items[row];
      if (glvItem != null)
        glvSubItem = glvItem.SubItems[column];
      return glvSubItem;
    }
  }
}
