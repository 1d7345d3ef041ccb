// Stand-in for the GlacialComponents list view control: a grid of columns and rows painted with
// GDI+, with row selection and its events, check boxes, images, scrolling, column resizing,
// sorting on a header click, owner drawing of headers and cells, and editor controls shown in a
// cell (on a click, a double click, or always) with before/after-edit events. Written from what
// the callers use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GlacialComponents.Controls.GLVCommon;

namespace GlacialComponents.Controls.GlacialListView
{
    public class GlacialListView : Control
    {
        public delegate void GLVCheckChangedEventDelegate(object source, GLVItemCheckEventArgs args);
        public delegate void GLVSelectionChangedEventDelegate(object source, GLVItemSelectionEventArgs args);
        public delegate void GLVOwnerDrawEventHandler(object source, GLVDrawArgs args);

        private const int CheckSize = 13;

        private readonly GLVColumnCollection _columns;
        private readonly GLVItemCollection _items;
        private readonly VScrollBar _vscroll = new VScrollBar();
        private readonly HScrollBar _hscroll = new HScrollBar();
        private BorderStyle _borderStyle = BorderStyle.None;
        private int _itemHeight = 18;
        private int _headerHeight = 20;
        private bool _headerVisible = true;
        private int _suspended;
        private GLVItem _hotItem;
        private GLVItem _focusedItem;
        private int _resizeColumn = -1;
        private int _resizeStartX;
        private int _resizeStartWidth;

        // The editor opened by a click, and the cell it edits.
        private Control _editor;
        private GLVItem _editItem;
        private int _editColumn = -1;

        // Controls that always show in their cells (display condition Always or AlwaysVisible).
        private readonly Dictionary<GLVSubItem, Control> _cellControls = new Dictionary<GLVSubItem, Control>();
        private bool _cellControlsPending;
        private string _enteredText;

        public GlacialListView()
        {
            _columns = new GLVColumnCollection(this);
            _items = new GLVItemCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            _vscroll.Visible = false;
            _hscroll.Visible = false;
            _vscroll.ValueChanged += delegate { Scrolled(); };
            _hscroll.ValueChanged += delegate { Scrolled(); };
            Controls.Add(_vscroll);
            Controls.Add(_hscroll);
        }

        public event GLVCheckChangedEventDelegate ItemCheck;
        public event GLVSelectionChangedEventDelegate SelectedIndexChanged;
        public event GLVSelectionChangedEventDelegate AfterSelect;
        public event GLVClickedEventHandler ItemClicked;
        public event GLVOwnerDrawEventHandler AfterDrawColumn;
        public event GLVOwnerDrawEventHandler AfterDrawCell;
        /// <summary>An editor is about to open in a cell (a click editor on opening, an always-shown one on getting focus).</summary>
        public event GLVBeforeEditEventHandlerDelegate BeforeCellEdit;
        /// <summary>An editor control has been made for a cell and is about to show.</summary>
        public event GLVBeforeEditEventHandlerDelegate EmbeddedControlShow;
        /// <summary>An editor is done; its text is in the cell.</summary>
        public event GLVEmbeddedControlEventHandler AfterCellEdit;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GLVColumnCollection Columns { get { return _columns; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GLVItemCollection Items { get { return _items; } }

        public Color AlternateBackground { get; set; } = Color.FromArgb(240, 240, 240);
        public bool AlternatingColors { get; set; }
        /// <summary>Rows are made at least as tall as the font needs.</summary>
        public bool AutoHeight { get; set; }
        public GLVControlStyles ControlStyle { get; set; }
        public bool DrawSortArrows { get; set; } = true;
        /// <summary>Row backgrounds and grid lines go on below the last row to the bottom.</summary>
        public bool DrawToEnd { get; set; }
        public Color GridColor { get; set; } = SystemColors.Control;
        public Color HotTrackingColor { get; set; } = SystemColors.HotTrack;
        public bool HotItemTracking { get; set; }
        public bool HoverEvents { get; set; }
        public int HoverTime { get; set; }
        public bool TouchScreenMode { get; set; }
        public Color SelectedTextColor { get; set; } = SystemColors.HighlightText;
        public Color SelectionColor { get; set; } = SystemColors.Highlight;
        public Color UnfocusedSelectionColor { get; set; } = SystemColors.Highlight;
        public bool ShowFocusRect { get; set; }
        public bool WordWrap { get; set; }
        /// <summary>The last column stretches to the right edge.</summary>
        public bool SnapLastColumn { get; set; }
        public bool Selectable { get; set; } = true;
        public bool AllowColumnReorder { get; set; }
        /// <summary>Column widths can be dragged at their header edges.</summary>
        public bool AllowColumnResizing { get; set; }
        public ImageList ImageList { get; set; }
        public ImageList CheckBoxImageList { get; set; }

        public BorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; OnItemsChanged(); }
        }

        public int ItemHeight
        {
            get { return _itemHeight; }
            set { _itemHeight = Math.Max(1, value); OnItemsChanged(); }
        }

        public int HeaderHeight
        {
            get { return _headerVisible ? _headerHeight : 0; }
            set { _headerHeight = Math.Max(0, value); OnItemsChanged(); }
        }

        public bool HeaderVisible
        {
            get { return _headerVisible; }
            set { _headerVisible = value; OnItemsChanged(); }
        }

        /// <summary>The horizontal scroll bar; Value is the scrolled-off width in pixels.</summary>
        [Browsable(false)]
        public HScrollBar HorizontalScrollbar { get { return _hscroll; } }

        /// <summary>The selected rows, in list order.</summary>
        [Browsable(false)]
        public List<GLVItem> SelectedItems
        {
            get
            {
                List<GLVItem> list = new List<GLVItem>();
                foreach (GLVItem item in _items)
                    if (item._selected)
                        list.Add(item);
                return list;
            }
        }

        /// <summary>The row with the focus (the last clicked); drawn with a focus frame when ShowFocusRect is set.</summary>
        [Browsable(false)]
        public GLVItem FocusedItem
        {
            get { return _focusedItem != null && _focusedItem.ListView == this ? _focusedItem : null; }
            set { _focusedItem = value; Invalidate(); }
        }

        /// <summary>Selects (true) or clears (false) every row.</summary>
        public void SetAllSelect(bool selected)
        {
            foreach (GLVItem item in _items)
                item._selected = selected;
            Invalidate();
        }

        public void ClearSelection()
        {
            SetAllSelect(false);
        }

        /// <summary>The row under a client point, or null.</summary>
        public GLVItem GetItemAt(int x, int y)
        {
            int row = RowAt(y);
            return row >= 0 ? _items[row] : null;
        }

        /// <summary>Scrolls so that the row is in view.</summary>
        public void EnsureVisible(GLVItem item)
        {
            int row = _items.IndexOf(item);
            if (row < 0 || !_vscroll.Visible)
                return;
            if (row < _vscroll.Value)
                _vscroll.Value = row;
            else
                while (_vscroll.Value < row && RowTop(row) + RowHeight(item) > RowArea.Bottom)
                    _vscroll.Value++;
        }

        /// <summary>The client rectangle of an item's cell in a column; empty when the row is out of view.</summary>
        public Rectangle GetSubItemRect(int column, GLVItem item)
        {
            int top = RowTop(_items.IndexOf(item));
            if (top < 0 || column < 0 || column >= _columns.Count)
                return Rectangle.Empty;
            return new Rectangle(ColumnLeft(column), top, ColumnWidth(column), RowHeight(item));
        }

        /// <summary>Sorts the rows on a column's cell texts, stable, compared as the comparer type says.</summary>
        internal void SortRows(int column, ItemComparerTypes comparer, bool ascending)
        {
            if (column < 0)
                return;
            EndEdit(true);
            List<GLVItem> list = new List<GLVItem>();
            foreach (GLVItem item in _items)
                list.Add(item);
            for (int i = 1; i < list.Count; i++)
            {
                GLVItem current = list[i];
                int j = i - 1;
                while (j >= 0 && Compare(list[j], current, column, comparer, ascending) > 0)
                {
                    list[j + 1] = list[j];
                    j--;
                }
                list[j + 1] = current;
            }
            Suspend();
            _items.Clear();
            foreach (GLVItem item in list)
                _items.Add(item);
            Resume();
        }

        private static int Compare(GLVItem a, GLVItem b, int column, ItemComparerTypes comparer, bool ascending)
        {
            string ta = Cell(a, column) != null ? Cell(a, column).Text : string.Empty;
            string tb = Cell(b, column) != null ? Cell(b, column).Text : string.Empty;
            int result;
            double da, db;
            DateTime ma, mb;
            if (comparer == ItemComparerTypes.Numeric && double.TryParse(ta, NumberStyles.Any, CultureInfo.CurrentCulture, out da) && double.TryParse(tb, NumberStyles.Any, CultureInfo.CurrentCulture, out db))
                result = da.CompareTo(db);
            else if (comparer == ItemComparerTypes.DateTime && DateTime.TryParse(ta, out ma) && DateTime.TryParse(tb, out mb))
                result = ma.CompareTo(mb);
            else
                result = string.Compare(ta, tb, StringComparison.CurrentCultureIgnoreCase);
            return ascending ? result : -result;
        }

        /// <summary>A cell, without adding empty cells as the public indexer does.</summary>
        private static GLVSubItem Cell(GLVItem item, int column)
        {
            return column >= 0 && column < item.SubItems.Count ? (GLVSubItem)((System.Collections.IList)item.SubItems)[column] : null;
        }

        internal void Suspend() { _suspended++; }

        internal void Resume()
        {
            _suspended--;
            OnItemsChanged();
        }

        internal void OnItemsChanged()
        {
            if (_suspended > 0)
                return;
            if (_editItem != null && _editItem.ListView != this)
                EndEdit(false);
            UpdateLayout();
            _cellControlsPending = true;
            Invalidate();
        }

        internal void OnCellChanged(GLVSubItem subItem)
        {
            Control control;
            if (_cellControls.TryGetValue(subItem, out control) && control is IGEmbeddedControl)
                ((IGEmbeddedControl)control).Load(subItem.Text, null, this);
            Invalidate();
        }

        private void Scrolled()
        {
            EndEdit(true);
            _cellControlsPending = true;
            Invalidate();
        }

        // ---- layout ----

        private Rectangle Inner
        {
            get
            {
                int b = _borderStyle == BorderStyle.None ? 0 : 1;
                return new Rectangle(b, b, Math.Max(0, Width - 2 * b), Math.Max(0, Height - 2 * b));
            }
        }

        private Rectangle RowArea
        {
            get
            {
                Rectangle r = Inner;
                r.Y += HeaderHeight;
                r.Height = Math.Max(0, r.Height - HeaderHeight);
                if (_vscroll.Visible)
                    r.Width -= _vscroll.Width;
                if (_hscroll.Visible)
                    r.Height -= _hscroll.Height;
                return r;
            }
        }

        private int RowHeight(GLVItem item)
        {
            int height = item.ItemHeight > 0 ? item.ItemHeight : _itemHeight;
            return AutoHeight ? Math.Max(height, Font.Height + 4) : height;
        }

        private int TotalColumnWidth
        {
            get
            {
                int width = 0;
                foreach (GLVColumn column in _columns)
                    if (column.Visible)
                        width += column.SetWidth + 1;
                return width;
            }
        }

        private int TotalRowHeight
        {
            get
            {
                int height = 0;
                foreach (GLVItem item in _items)
                    height += RowHeight(item);
                return height;
            }
        }

        /// <summary>The first row from which the rest fills the rows area.</summary>
        private int LastTopRow(int areaHeight)
        {
            int height = 0;
            for (int row = _items.Count - 1; row >= 0; row--)
            {
                height += RowHeight(_items[row]);
                if (height > areaHeight)
                    return row + 1;
            }
            return 0;
        }

        private void UpdateLayout()
        {
            Rectangle inner = Inner;
            int rowsHeight = inner.Height - HeaderHeight;
            int total = TotalRowHeight;
            bool needV = total > rowsHeight;
            int width = inner.Width - (needV ? SystemInformation.VerticalScrollBarWidth : 0);
            bool needH = TotalColumnWidth > width;
            if (needH)
                rowsHeight -= SystemInformation.HorizontalScrollBarHeight;
            needV = total > rowsHeight;
            width = inner.Width - (needV ? SystemInformation.VerticalScrollBarWidth : 0);
            if (needV)
            {
                int last = LastTopRow(rowsHeight);
                _vscroll.SetBounds(inner.Right - SystemInformation.VerticalScrollBarWidth, inner.Top, SystemInformation.VerticalScrollBarWidth, inner.Height - (needH ? SystemInformation.HorizontalScrollBarHeight : 0));
                int large = Math.Max(1, _items.Count - last);
                _vscroll.Maximum = last + large - 1;
                _vscroll.LargeChange = large;
                if (_vscroll.Value > last)
                    _vscroll.Value = last;
            }
            else
                _vscroll.Value = 0;
            _vscroll.Visible = needV;
            if (needH)
            {
                _hscroll.SetBounds(inner.Left, inner.Bottom - SystemInformation.HorizontalScrollBarHeight, width, SystemInformation.HorizontalScrollBarHeight);
                _hscroll.LargeChange = Math.Max(1, width);
                _hscroll.SmallChange = 16;
                _hscroll.Maximum = Math.Max(0, TotalColumnWidth - 1);
                if (_hscroll.Value > TotalColumnWidth - width)
                    _hscroll.Value = Math.Max(0, TotalColumnWidth - width);
            }
            else
                _hscroll.Value = 0;
            _hscroll.Visible = needH;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateLayout();
            PlaceEditor();
            _cellControlsPending = true;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            OnItemsChanged();
        }

        /// <summary>Each column takes its width and one pixel for its line, as GLListView.GetColumnByX counts.</summary>
        private int ColumnLeft(int column)
        {
            int x = Inner.Left - _hscroll.Value;
            for (int i = 0; i < column; i++)
                if (_columns[i].Visible)
                    x += _columns[i].Width + 1;
            return x;
        }

        private int ColumnWidth(int column)
        {
            GLVColumn col = _columns[column];
            return col.Visible ? col.Width : 0;
        }

        /// <summary>A column's Width as drawn: a snapped last column reaches the rows' right edge.</summary>
        internal int DrawnWidth(GLVColumn col, int width)
        {
            if (SnapLastColumn)
            {
                List<GLVColumn> visible = _columns.VisibleColumns;
                if (visible.Count > 0 && visible[visible.Count - 1] == col)
                    return Math.Max(width, RowArea.Right - ColumnLeft(_columns.IndexOf(col)));
            }
            return width;
        }

        private int ColumnAt(int x)
        {
            for (int i = 0; i < _columns.Count; i++)
            {
                int left = ColumnLeft(i);
                if (x >= left && x < left + ColumnWidth(i))
                    return i;
            }
            return -1;
        }

        private int RowTop(int row)
        {
            if (row < _vscroll.Value || row >= _items.Count)
                return -1;
            int top = RowArea.Top;
            for (int r = _vscroll.Value; r < row; r++)
                top += RowHeight(_items[r]);
            return top < RowArea.Bottom ? top : -1;
        }

        private int RowAt(int y)
        {
            Rectangle area = RowArea;
            if (y < area.Top || y >= area.Bottom)
                return -1;
            int top = area.Top;
            for (int row = _vscroll.Value; row < _items.Count && top < area.Bottom; row++)
            {
                top += RowHeight(_items[row]);
                if (y < top)
                    return row;
            }
            return -1;
        }

        // ---- painting ----

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_cellControlsPending && IsHandleCreated)
            {
                _cellControlsPending = false;
                BeginInvoke(new MethodInvoker(PlaceCellControls));
            }
            Graphics g = e.Graphics;
            Rectangle inner = Inner;
            using (SolidBrush back = new SolidBrush(BackColor))
                g.FillRectangle(back, ClientRectangle);
            Rectangle area = RowArea;
            using (Pen grid = new Pen(GridColor))
            {
                g.SetClip(area);
                int top = area.Top;
                int row = _vscroll.Value;
                for (; row < _items.Count && top < area.Bottom; row++)
                {
                    PaintRow(g, grid, row, top);
                    top += RowHeight(_items[row]);
                }
                for (; DrawToEnd && top < area.Bottom; row++)
                {
                    PaintEmptyRow(g, grid, row, top);
                    top += _itemHeight;
                }
                g.ResetClip();
                if (HeaderHeight > 0)
                    PaintHeader(g, grid, new Rectangle(inner.Left, inner.Top, area.Width, HeaderHeight));
            }
            if (_borderStyle != BorderStyle.None)
                ControlPaint.DrawBorder(g, ClientRectangle, GridColor, ButtonBorderStyle.Solid);
        }

        private void PaintHeader(Graphics g, Pen grid, Rectangle header)
        {
            g.SetClip(header);
            using (SolidBrush brush = new SolidBrush(SystemColors.Control))
                g.FillRectangle(brush, header);
            int visibleIndex = 0;
            for (int c = 0; c < _columns.Count; c++)
            {
                GLVColumn column = _columns[c];
                if (!column.Visible)
                    continue;
                Rectangle cell = new Rectangle(ColumnLeft(c), header.Top, ColumnWidth(c), header.Height);
                GLVDrawArgs args = new GLVDrawArgs(g, cell, null, visibleIndex++);
                if (cell.Width <= 0)
                    continue;
                if (AfterDrawColumn != null)
                    AfterDrawColumn(this, args);
                if (args.FinishedDrawing)
                    continue;
                g.DrawRectangle(grid, cell.X, cell.Y, cell.Width - 1, cell.Height - 1);
                Rectangle text = Rectangle.Inflate(cell, -3, 0);
                if (ImageList != null && column.ImageIndex >= 0 && column.ImageIndex < ImageList.Images.Count)
                {
                    ImageList.Draw(g, text.Left, cell.Top + (cell.Height - ImageList.ImageSize.Height) / 2, column.ImageIndex);
                    text.X += ImageList.ImageSize.Width + 2;
                    text.Width -= ImageList.ImageSize.Width + 2;
                }
                TextRenderer.DrawText(g, column.Text, Font, text, ForeColor, Flags(column.TextAlignment));
                if (DrawSortArrows && column.SortType != SortTypes.None && column.CurrentSortDirection != GSortDirectionTypes.None)
                {
                    int x = cell.Right - 12, y = cell.Top + cell.Height / 2;
                    Point[] arrow = column.CurrentSortDirection == GSortDirectionTypes.Ascending
                        ? new[] { new Point(x, y + 2), new Point(x + 8, y + 2), new Point(x + 4, y - 3) }
                        : new[] { new Point(x, y - 2), new Point(x + 8, y - 2), new Point(x + 4, y + 3) };
                    g.FillPolygon(Brushes.Gray, arrow);
                }
            }
            g.ResetClip();
        }

        private Color RowBackColor(int row)
        {
            return AlternatingColors && row % 2 == 1 ? AlternateBackground : BackColor;
        }

        private void PaintEmptyRow(Graphics g, Pen grid, int row, int top)
        {
            using (SolidBrush brush = new SolidBrush(RowBackColor(row)))
                g.FillRectangle(brush, RowArea.Left, top, RowArea.Width, _itemHeight);
            for (int c = 0; c < _columns.Count; c++)
                if (_columns[c].Visible)
                    PaintCellLines(g, grid, new Rectangle(ColumnLeft(c), top, ColumnWidth(c), _itemHeight));
        }

        private void PaintCellLines(Graphics g, Pen grid, Rectangle cell)
        {
            if (ControlStyle == GLVControlStyles.XP)
                g.DrawLine(grid, cell.Left, cell.Bottom - 1, cell.Right - 1, cell.Bottom - 1);
            else
                g.DrawRectangle(grid, cell.X, cell.Y, cell.Width - 1, cell.Height - 1);
        }

        private void PaintRow(Graphics g, Pen grid, int row, int top)
        {
            GLVItem item = _items[row];
            int height = RowHeight(item);
            bool selected = item._selected && Selectable;
            Color rowBack = item.BackColor != Color.Empty ? item.BackColor : RowBackColor(row);
            if (selected)
                rowBack = Focused ? SelectionColor : UnfocusedSelectionColor;
            else if (HotItemTracking && item == _hotItem)
                rowBack = HotTrackingColor;
            int visibleIndex = 0;
            for (int c = 0; c < _columns.Count; c++)
            {
                GLVColumn column = _columns[c];
                if (!column.Visible)
                    continue;
                Rectangle cell = new Rectangle(ColumnLeft(c), top, ColumnWidth(c), height);
                GLVDrawArgs args = new GLVDrawArgs(g, cell, item, visibleIndex++);
                if (cell.Width <= 0 || cell.Right < 0 || cell.Left > Width)
                    continue;
                GLVSubItem sub = Cell(item, c) ?? new GLVSubItem();
                Color back = !selected && sub.BackColor != Color.Empty ? sub.BackColor : rowBack;
                Color fore = selected ? SelectedTextColor : (sub.ForeColor != Color.Empty ? sub.ForeColor : (item.ForeColor != Color.Empty ? item.ForeColor : ForeColor));
                using (SolidBrush brush = new SolidBrush(back))
                    g.FillRectangle(brush, cell);
                if (AfterDrawCell != null)
                    AfterDrawCell(this, args);
                if (!args.FinishedDrawing)
                    PaintCell(g, column, sub, cell, fore);
                PaintCellLines(g, grid, cell);
            }
            if (ShowFocusRect && item == _focusedItem && Focused)
                ControlPaint.DrawFocusRectangle(g, new Rectangle(RowArea.Left, top, RowArea.Width, height));
        }

        private void PaintCell(Graphics g, GLVColumn column, GLVSubItem sub, Rectangle cell, Color fore)
        {
            Rectangle text = Rectangle.Inflate(cell, -2, 0);
            if (column.CheckBoxes && !sub.HideCheckbox)
            {
                Rectangle box = CheckBoxRect(column, cell);
                ButtonState state = (sub.Checked ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat;
                if (sub.DisableCheckbox)
                    state |= ButtonState.Inactive;
                ControlPaint.DrawCheckBox(g, box, state);
                if (column.CheckBoxAlign != HorizontalAlignment.Left)
                    return;
                text.X += CheckSize + 3;
                text.Width -= CheckSize + 3;
            }
            Image image = sub.Image;
            if (image == null && ImageList != null && sub.ImageIndex >= 0 && sub.ImageIndex < ImageList.Images.Count)
                image = ImageList.Images[sub.ImageIndex];
            if (image != null)
            {
                int x = Align(sub.ImageAlignment, text, image.Width);
                g.DrawImage(image, x, cell.Top + (cell.Height - image.Height) / 2, image.Width, image.Height);
                if (sub.ImageAlignment != HorizontalAlignment.Left)
                    return;
                text.X += image.Width + 2;
                text.Width -= image.Width + 2;
            }
            TextFormatFlags flags = Flags(column.TextAlignment);
            if (WordWrap)
                flags |= TextFormatFlags.WordBreak;
            TextRenderer.DrawText(g, sub.Text, sub.Font ?? Font, text, fore, flags);
        }

        private Rectangle CheckBoxRect(GLVColumn column, Rectangle cell)
        {
            int x = Align(column.CheckBoxAlign, Rectangle.Inflate(cell, -2, 0), CheckSize);
            return new Rectangle(x, cell.Top + (cell.Height - CheckSize) / 2, CheckSize, CheckSize);
        }

        private static int Align(HorizontalAlignment alignment, Rectangle area, int width)
        {
            switch (alignment)
            {
                case HorizontalAlignment.Center: return area.Left + (area.Width - width) / 2;
                case HorizontalAlignment.Right: return area.Right - width;
                default: return area.Left;
            }
        }

        private static TextFormatFlags Flags(ContentAlignment alignment)
        {
            TextFormatFlags flags = TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            switch (alignment)
            {
                case ContentAlignment.TopLeft: case ContentAlignment.TopCenter: case ContentAlignment.TopRight: flags |= TextFormatFlags.Top; break;
                case ContentAlignment.BottomLeft: case ContentAlignment.BottomCenter: case ContentAlignment.BottomRight: flags |= TextFormatFlags.Bottom; break;
                default: flags |= TextFormatFlags.VerticalCenter; break;
            }
            switch (alignment)
            {
                case ContentAlignment.TopCenter: case ContentAlignment.MiddleCenter: case ContentAlignment.BottomCenter: flags |= TextFormatFlags.HorizontalCenter; break;
                case ContentAlignment.TopRight: case ContentAlignment.MiddleRight: case ContentAlignment.BottomRight: flags |= TextFormatFlags.Right; break;
            }
            return flags;
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected override void OnEnabledChanged(EventArgs e)
        {
            if (!Enabled)
                EndEdit(true);
            base.OnEnabledChanged(e);
            Invalidate();
        }

        // ---- mouse and keys ----

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (_vscroll.Visible)
                _vscroll.Value = Math.Max(0, Math.Min(_vscroll.Maximum - _vscroll.LargeChange + 1, _vscroll.Value - Math.Sign(e.Delta) * 3));
        }

        private bool InHeader(int y)
        {
            return HeaderHeight > 0 && y >= Inner.Top && y < Inner.Top + HeaderHeight;
        }

        /// <summary>The column whose right header edge is under x, or -1.</summary>
        private int ColumnEdgeAt(int x)
        {
            for (int i = 0; i < _columns.Count; i++)
                if (_columns[i].Visible && Math.Abs(ColumnLeft(i) + ColumnWidth(i) - x) <= 3)
                    return i;
            return -1;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_resizeColumn >= 0)
            {
                _columns[_resizeColumn].Width = Math.Max(4, _resizeStartWidth + e.X - _resizeStartX);
                return;
            }
            Cursor = AllowColumnResizing && InHeader(e.Y) && ColumnEdgeAt(e.X) >= 0 ? Cursors.VSplit : Cursors.Default;
            if (!HotItemTracking)
                return;
            GLVItem hot = GetItemAt(e.X, e.Y);
            if (hot != _hotItem)
            {
                _hotItem = hot;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_hotItem != null)
            {
                _hotItem = null;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _resizeColumn = -1;
            base.OnMouseUp(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (CanFocus)
                Focus();
            if (e.Button == MouseButtons.Left)
            {
                EndEdit(true);
                int column = ColumnAt(e.X);
                if (InHeader(e.Y))
                {
                    int edge = AllowColumnResizing ? ColumnEdgeAt(e.X) : -1;
                    if (edge >= 0)
                    {
                        _resizeColumn = edge;
                        _resizeStartX = e.X;
                        _resizeStartWidth = _columns[edge].Width;
                    }
                    else
                        HeaderClick(column);
                }
                else
                {
                    int row = RowAt(e.Y);
                    if (row >= 0)
                        RowClick(_items[row], column, e.Location);
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int row = RowAt(e.Y);
            int column = ColumnAt(e.X);
            if (e.Button == MouseButtons.Left && row >= 0 && column >= 0)
                OpenEditor(_items[row], column, true);
        }

        private void HeaderClick(int column)
        {
            if (column < 0 || _columns[column].SortType == SortTypes.None)
                return;
            GLVColumn col = _columns[column];
            col.CurrentSortDirection = col.CurrentSortDirection == GSortDirectionTypes.Ascending ? GSortDirectionTypes.Descending : GSortDirectionTypes.Ascending;
            foreach (GLVColumn other in _columns)
                if (other != col)
                    other.CurrentSortDirection = GSortDirectionTypes.None;
            col.Sort(this);
        }

        private void RowClick(GLVItem item, int column, Point point)
        {
            _focusedItem = item;
            if (column >= 0 && _columns[column].CheckBoxes)
            {
                GLVSubItem sub = item.SubItems[column];
                Rectangle box = CheckBoxRect(_columns[column], GetSubItemRect(column, item));
                if (!sub.HideCheckbox && !sub.DisableCheckbox && Rectangle.Inflate(box, 2, 2).Contains(point))
                {
                    GLVItemCheckEventArgs args = new GLVItemCheckEventArgs(item, column, sub.Checked ? CheckState.Unchecked : CheckState.Checked);
                    if (ItemCheck != null)
                        ItemCheck(this, args);
                    if (!args.Cancel)
                        sub.Checked = args.NewCheckValue == CheckState.Checked;
                }
            }
            if (Selectable)
                Select(item);
            Invalidate();
            if (ItemClicked != null)
                ItemClicked(this, new GLVClickedEventArgs(column));
            if (column >= 0)
                OpenEditor(item, column, false);
        }

        private void Select(GLVItem item)
        {
            foreach (GLVItem other in _items)
                other._selected = false;
            item._selected = true;
            GLVItemSelectionEventArgs selection = new GLVItemSelectionEventArgs(item);
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, selection);
            if (AfterSelect != null)
                AfterSelect(this, selection);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            return key == Keys.Up || key == Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || !Selectable || _items.Count == 0 || (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down))
                return;
            int row = _focusedItem != null ? _items.IndexOf(_focusedItem) : -1;
            row = Math.Max(0, Math.Min(_items.Count - 1, row + (e.KeyCode == Keys.Up ? -1 : 1)));
            _focusedItem = _items[row];
            Select(_items[row]);
            EnsureVisible(_items[row]);
            Invalidate();
            e.Handled = true;
        }

        // ---- cell editors ----

        private static bool ShownAlways(GLVColumn column)
        {
            return column.EmbeddedDisplayConditions == GEmbeddedDisplayConditions.Always || column.EmbeddedDisplayConditions == GEmbeddedDisplayConditions.AlwaysVisible;
        }

        /// <summary>A new editor control for a column's cells, or null when the column has none.</summary>
        private static Control CreateEditor(GLVColumn column, GLVSubItem sub)
        {
            Type template = sub.EmbeddedControlTemplateType ?? column.EmbeddedControlTemplateType;
            if (template != null && typeof(Control).IsAssignableFrom(template))
                return (Control)Activator.CreateInstance(template);
            switch (column.EmbeddedControlType)
            {
                case GEmbeddedControlTypes.TextBox: return new GTextBox();
                case GEmbeddedControlTypes.ComboBox: return new GComboBox();
                case GEmbeddedControlTypes.NumericUpDown: return new NumericUpDown();
                case GEmbeddedControlTypes.Label: return new Label();
            }
            return null;
        }

        private void LoadEditor(Control editor, GLVSubItem sub)
        {
            IGEmbeddedControl embedded = editor as IGEmbeddedControl;
            if (embedded != null)
                embedded.Load(sub.Text, null, this);
            else
                editor.Text = sub.Text;
        }

        private void OpenEditor(GLVItem item, int column, bool doubleClick)
        {
            GLVColumn col = _columns[column];
            GLVSubItem sub = column < item.SubItems.Count ? item.SubItems[column] : null;
            if (sub == null || sub.DisableEmbeddedControl || !Enabled || ShownAlways(col) || col.EmbeddedDisplayConditions == GEmbeddedDisplayConditions.None)
                return;
            if (doubleClick != (col.EmbeddedDisplayConditions == GEmbeddedDisplayConditions.DoubleClick))
                return;
            Control editor = CreateEditor(col, sub);
            if (editor == null)
                return;
            LoadEditor(editor, sub);
            GLVBeforeEditEventArgs args = new GLVBeforeEditEventArgs(editor, item, column);
            if (BeforeCellEdit != null)
                BeforeCellEdit(this, args);
            if (EmbeddedControlShow != null)
                EmbeddedControlShow(this, args);
            // A combo filled by the handlers shows the cell's entry; an empty cell selects none.
            ComboBox combo = editor as ComboBox;
            if (combo != null && sub.Text.Length == 0)
                combo.SelectedIndex = -1;
            else if (combo != null && combo.Text != sub.Text && combo.FindStringExact(sub.Text) >= 0)
                combo.SelectedIndex = combo.FindStringExact(sub.Text);
            _editor = editor;
            _editItem = item;
            _editColumn = column;
            EnsureVisible(item);
            PlaceEditor();
            Controls.Add(editor);
            editor.BringToFront();
            editor.PreviewKeyDown += EditorPreviewKeyDown;
            editor.KeyDown += EditorKeyDown;
            editor.Leave += EditorLeave;
            if (combo != null)
                combo.SelectionChangeCommitted += EditorLeave;
            editor.Focus();
        }

        private void PlaceEditor()
        {
            if (_editor == null)
                return;
            Rectangle cell = GetSubItemRect(_editColumn, _editItem);
            if (cell.IsEmpty)
                EndEdit(true);
            else
                _editor.SetBounds(cell.X + 1, cell.Y + 1, cell.Width - 2, cell.Height - 2);
        }

        /// <summary>Enter and Escape go to the editor (EditorKeyDown), not to the form's accept or cancel button.</summary>
        private void EditorPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
                e.IsInputKey = true;
        }

        private void EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter && e.KeyCode != Keys.Escape)
                return;
            e.Handled = true;
            EndEdit(e.KeyCode == Keys.Enter);
            Focus();
        }

        private void EditorLeave(object sender, EventArgs e)
        {
            EndEdit(true);
        }

        /// <summary>An open editor's text, or the focused always-shown control's, goes to its cell before the list is validated (a form's ValidateChildren at OK).</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            EndEdit(true);
            foreach (Control control in _cellControls.Values)
                if (control.ContainsFocus)
                {
                    CellControlLeave(control, e);
                    break;
                }
            base.OnValidating(e);
        }

        /// <summary>Closes the click editor; with accept, its text goes to the cell and AfterCellEdit is raised (a combo left with no entry chosen keeps the cell).</summary>
        private void EndEdit(bool accept)
        {
            Control editor = _editor;
            if (editor == null)
                return;
            _editor = null;
            editor.PreviewKeyDown -= EditorPreviewKeyDown;
            editor.KeyDown -= EditorKeyDown;
            editor.Leave -= EditorLeave;
            if (editor is ComboBox)
                ((ComboBox)editor).SelectionChangeCommitted -= EditorLeave;
            GLVItem item = _editItem;
            int column = _editColumn;
            _editItem = null;
            _editColumn = -1;
            if (accept && !(editor is ComboBox && ((ComboBox)editor).SelectedIndex < 0))
                Commit(editor, item, column);
            Controls.Remove(editor);
            editor.Dispose();
            Invalidate();
        }

        private static string EditorText(Control editor)
        {
            IGEmbeddedControl embedded = editor as IGEmbeddedControl;
            return embedded != null ? embedded.Unload() : editor.Text;
        }

        private void Commit(Control editor, GLVItem item, int column)
        {
            GLVSubItem sub = item.SubItems[column];
            string text = EditorText(editor);
            if (!_cellControls.ContainsKey(sub))
                sub.Text = text;
            else if (sub.Text != text)
            {
                // An always-shown control already holds the text; no reload.
                _cellControls.Remove(sub);
                sub.Text = text;
                _cellControls.Add(sub, editor);
            }
            if (AfterCellEdit != null)
                AfterCellEdit(this, new GLVEmbeddedControlEventArgs(editor, item, column));
        }

        /// <summary>Makes, places and shows the controls of the cells in view whose column shows its editor always; hides the rest.</summary>
        private void PlaceCellControls()
        {
            HashSet<GLVSubItem> shown = new HashSet<GLVSubItem>();
            for (int c = 0; c < _columns.Count; c++)
            {
                GLVColumn column = _columns[c];
                if (!column.Visible || !ShownAlways(column))
                    continue;
                for (int row = _vscroll.Value; row < _items.Count; row++)
                {
                    GLVItem item = _items[row];
                    Rectangle cell = GetSubItemRect(c, item);
                    if (cell.IsEmpty)
                        break;
                    GLVSubItem sub = c < item.SubItems.Count ? item.SubItems[c] : null;
                    if (sub == null || sub.DisableEmbeddedControl)
                        continue;
                    Control control;
                    if (!_cellControls.TryGetValue(sub, out control))
                    {
                        control = CreateEditor(column, sub);
                        if (control == null)
                            continue;
                        LoadEditor(control, sub);
                        _cellControls.Add(sub, control);
                        control.Enter += CellControlEnter;
                        control.Leave += CellControlLeave;
                        Controls.Add(control);
                        if (EmbeddedControlShow != null)
                            EmbeddedControlShow(this, new GLVBeforeEditEventArgs(control, item, c));
                    }
                    control.SetBounds(cell.X + 1, cell.Y + 1, cell.Width - 2, cell.Height - 2);
                    control.Visible = true;
                    shown.Add(sub);
                }
            }
            List<GLVSubItem> gone = new List<GLVSubItem>();
            foreach (KeyValuePair<GLVSubItem, Control> pair in _cellControls)
            {
                if (shown.Contains(pair.Key))
                    continue;
                pair.Value.Visible = false;
                if (pair.Key.Item == null || pair.Key.Item.ListView != this)
                    gone.Add(pair.Key);
            }
            foreach (GLVSubItem sub in gone)
            {
                Control control = _cellControls[sub];
                _cellControls.Remove(sub);
                Controls.Remove(control);
                control.Dispose();
            }
        }

        private bool FindCellControl(Control control, out GLVItem item, out int column)
        {
            foreach (KeyValuePair<GLVSubItem, Control> pair in _cellControls)
                if (pair.Value == control && pair.Key.Item != null)
                {
                    item = pair.Key.Item;
                    column = item.SubItems.IndexOf(pair.Key);
                    return column >= 0;
                }
            item = null;
            column = -1;
            return false;
        }

        private void CellControlEnter(object sender, EventArgs e)
        {
            GLVItem item;
            int column;
            if (FindCellControl((Control)sender, out item, out column) && BeforeCellEdit != null)
                BeforeCellEdit(this, new GLVBeforeEditEventArgs((Control)sender, item, column));
            _enteredText = EditorText((Control)sender);
        }

        /// <summary>A control left as it was entered leaves its cell alone (a box selection keeps its value through its own events and has no text).</summary>
        private void CellControlLeave(object sender, EventArgs e)
        {
            GLVItem item;
            int column;
            if (FindCellControl((Control)sender, out item, out column) && EditorText((Control)sender) != _enteredText)
                Commit((Control)sender, item, column);
        }
    }
}
