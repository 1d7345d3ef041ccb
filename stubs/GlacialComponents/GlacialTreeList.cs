// Stand-in for the GlacialComponents tree-list control: nodes with child nodes and sub-items in
// columns, painted with GDI+, with expand/collapse on the plus/minus box or a double click, node
// selection with its events, and owner drawing of the header. Written from what the callers use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GlacialComponents.Controls.GLVCommon;

namespace GlacialComponents.Controls.GlacialTreeList
{
    public enum GTLShadedColumnModes
    {
        None,
    }

    /// <summary>A column of the tree list.</summary>
    public class GTLColumn
    {
        public GTLColumn() { }

        public string Name { get; set; }
        public string Text { get; set; } = string.Empty;
        public int Width { get; set; } = 100;
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public int ImageIndex { get; set; } = -1;
        public SortTypes SortType { get; set; }

        /// <summary>Sorts the nodes (and their children) on this column's text, when the column sorts.</summary>
        public void Sort(GTLTreeNodeCollection nodes)
        {
            if (SortType == SortTypes.None || _tree == null)
                return;
            nodes.SortOn(_tree.Columns.IndexOf(this));
        }

        internal GlacialTreeList _tree;
    }

    public class GTLColumnCollection : CollectionBase
    {
        private readonly GlacialTreeList _owner;

        internal GTLColumnCollection(GlacialTreeList owner)
        {
            _owner = owner;
        }

        public GTLColumn this[int index] { get { return (GTLColumn)List[index]; } }

        public int Add(GTLColumn column)
        {
            return List.Add(column);
        }

        public void AddRange(GTLColumn[] columns)
        {
            foreach (GTLColumn column in columns)
                Add(column);
        }

        public int IndexOf(GTLColumn column)
        {
            return List.IndexOf(column);
        }

        /// <summary>The columns in display order.</summary>
        public List<GTLColumn> VisibleColumns
        {
            get
            {
                List<GTLColumn> list = new List<GTLColumn>();
                foreach (GTLColumn column in List)
                    list.Add(column);
                return list;
            }
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((GTLColumn)value)._tree = _owner;
            _owner.Changed();
        }

        protected override void OnRemoveComplete(int index, object value) { _owner.Changed(); }
        protected override void OnClearComplete() { _owner.Changed(); }
    }

    /// <summary>A cell of a node beyond the first column.</summary>
    public class GTLSubItem
    {
        public GTLSubItem() { }

        public GTLSubItem(string text)
        {
            Text = text;
        }

        public string Text { get; set; } = string.Empty;
        public object Tag { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    public class GTLSubItemCollection : CollectionBase
    {
        public GTLSubItem this[int index]
        {
            get
            {
                while (index >= List.Count)
                    List.Add(new GTLSubItem());
                return (GTLSubItem)List[index];
            }
        }

        public int Add(GTLSubItem subItem)
        {
            return List.Add(subItem);
        }

        public GTLSubItem Add(string text)
        {
            GTLSubItem subItem = new GTLSubItem(text);
            Add(subItem);
            return subItem;
        }

    }

    /// <summary>A node: SubItems are its cells by column, the first one carrying its Text.</summary>
    public class GTLTreeNode
    {
        private readonly GTLTreeNodeCollection _nodes;
        private readonly GTLSubItemCollection _subItems = new GTLSubItemCollection();
        private bool _expanded;

        public GTLTreeNode()
        {
            _nodes = new GTLTreeNodeCollection(this, null);
        }

        public GTLTreeNode(string text) : this()
        {
            Text = text;
        }

        public string Text { get { return _subItems[0].Text; } set { _subItems[0].Text = value; } }
        public object Tag { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public int ImageIndex { get; set; } = -1;
        /// <summary>The image shown while the node is selected; -1 keeps ImageIndex.</summary>
        public int SelectedImageIndex { get; set; } = -1;
        public GTLTreeNodeCollection Nodes { get { return _nodes; } }
        public GTLSubItemCollection SubItems { get { return _subItems; } }
        public GTLTreeNode ParentNode { get; internal set; }

        /// <summary>The texts of the node and its parents from the root, joined with a backslash.</summary>
        public string FullPath
        {
            get { return ParentNode == null ? Text : ParentNode.FullPath + "\\" + Text; }
        }

        internal GlacialTreeList TreeList
        {
            get
            {
                GTLTreeNode node = this;
                while (node.ParentNode != null)
                    node = node.ParentNode;
                return node._tree;
            }
        }

        internal GlacialTreeList _tree;

        internal bool IsExpanded
        {
            get { return _expanded; }
        }

        internal void Expand()
        {
            _expanded = true;
            if (TreeList != null)
                TreeList.Changed();
        }

        internal void Collapse()
        {
            _expanded = false;
            if (TreeList != null)
                TreeList.Changed();
        }

        /// <summary>Takes the node out of the collection holding it.</summary>
        public void Remove()
        {
            if (ParentNode != null)
                ParentNode.Nodes.Remove(this);
            else if (_tree != null)
                _tree.Nodes.Remove(this);
        }

        /// <summary>Expands the parents and scrolls the node into view.</summary>
        public void EnsureVisible()
        {
            if (TreeList != null)
                TreeList.EnsureVisible(this);
        }

        /// <summary>Setting it selects the node alone (true), with the selection events a click raises, or unselects it (false).</summary>
        public bool Selected
        {
            get { return TreeList != null && TreeList.SelectedNodes.Contains(this); }
            set
            {
                GlacialTreeList tree = TreeList;
                if (tree == null)
                    return;
                if (value)
                    tree.Select(this);
                else
                    tree.SelectedNodes.Remove(this);
                tree.Invalidate();
            }
        }

        internal string CellText(int column)
        {
            return column >= 0 && column < _subItems.Count ? _subItems[column].Text : string.Empty;
        }

        internal int Depth
        {
            get
            {
                int depth = 0;
                for (GTLTreeNode node = ParentNode; node != null; node = node.ParentNode)
                    depth++;
                return depth;
            }
        }
    }

    public class GTLTreeNodeCollection : CollectionBase
    {
        private readonly GTLTreeNode _parent;
        private readonly GlacialTreeList _tree;

        internal GTLTreeNodeCollection(GTLTreeNode parent, GlacialTreeList tree)
        {
            _parent = parent;
            _tree = tree;
        }

        public GTLTreeNode this[int index] { get { return (GTLTreeNode)List[index]; } }

        public int Add(GTLTreeNode node)
        {
            return List.Add(node);
        }

        public void Insert(int index, GTLTreeNode node)
        {
            List.Insert(index, node);
        }

        public void Remove(GTLTreeNode node)
        {
            List.Remove(node);
        }

        public bool Contains(GTLTreeNode node)
        {
            return List.Contains(node);
        }

        public int IndexOf(GTLTreeNode node)
        {
            return List.IndexOf(node);
        }

        /// <summary>Sorts these nodes and all their children on a column's text (the node text for column 0).</summary>
        internal void SortOn(int column)
        {
            List<GTLTreeNode> list = new List<GTLTreeNode>();
            foreach (GTLTreeNode node in List)
                list.Add(node);
            Comparison<GTLTreeNode> compare = delegate (GTLTreeNode a, GTLTreeNode b)
            {
                return string.Compare(a.CellText(column), b.CellText(column), StringComparison.CurrentCultureIgnoreCase);
            };
            // Stable: nodes with equal texts keep their order.
            for (int i = 1; i < list.Count; i++)
            {
                GTLTreeNode current = list[i];
                int j = i - 1;
                while (j >= 0 && compare(list[j], current) > 0)
                {
                    list[j + 1] = list[j];
                    j--;
                }
                list[j + 1] = current;
            }
            for (int i = 0; i < list.Count; i++)
                InnerList[i] = list[i];
            foreach (GTLTreeNode node in list)
                node.Nodes.SortOn(column);
            if (Tree != null)
                Tree.Changed();
        }

        private GlacialTreeList Tree { get { return _tree ?? (_parent != null ? _parent.TreeList : null); } }

        protected override void OnInsertComplete(int index, object value)
        {
            GTLTreeNode node = (GTLTreeNode)value;
            node.ParentNode = _parent;
            node._tree = _tree;
            if (Tree != null)
                Tree.Changed();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            GTLTreeNode node = (GTLTreeNode)value;
            GlacialTreeList tree = Tree;
            node.ParentNode = null;
            node._tree = null;
            if (tree != null)
            {
                tree.NodeRemoved(node);
                tree.Changed();
            }
        }

        protected override void OnClear()
        {
            GlacialTreeList tree = Tree;
            foreach (GTLTreeNode node in List)
            {
                if (tree != null)
                    tree.NodeRemoved(node);
                node.ParentNode = null;
                node._tree = null;
            }
        }

        protected override void OnClearComplete()
        {
            if (Tree != null)
                Tree.Changed();
        }
    }

    /// <summary>The selection moved to TreeNode.</summary>
    public class GTSelectionChangedEventArgs : EventArgs
    {
        public GTSelectionChangedEventArgs(GTLTreeNode node)
        {
            TreeNode = node;
        }

        public GTLTreeNode TreeNode { get; }
    }

    public delegate void GTSelectionChangedEventHandler(object source, GTSelectionChangedEventArgs e);

    /// <summary>A header cell being drawn; a handler that paints it sets FinishedDrawing.</summary>
    public class GTLDrawArgs : EventArgs
    {
        public GTLDrawArgs(Graphics graphics, Rectangle clientRect, int columnIndex)
        {
            Graphics = graphics;
            ClientRect = clientRect;
            ColumnIndex = columnIndex;
        }

        public Graphics Graphics { get; }
        public Rectangle ClientRect { get; }
        public int ColumnIndex { get; }
        public bool FinishedDrawing { get; set; }
    }

    public delegate void GTLOwnerDrawEventHandler(object source, GTLDrawArgs args);

    public class GlacialTreeList : Control
    {
        private const int Indent = 16;
        private const int Glyph = 9;

        private readonly GTLColumnCollection _columns;
        private readonly GTLTreeNodeCollection _nodes;
        private readonly List<GTLTreeNode> _selected = new List<GTLTreeNode>();
        private readonly VScrollBar _vscroll = new VScrollBar();
        private List<GTLTreeNode> _rows = new List<GTLTreeNode>();
        private BorderStyle _borderStyle = BorderStyle.None;
        private int _itemHeight = 18;
        private int _headerHeight = 20;
        private bool _headerVisible = true;
        private GTLTreeNode _hotNode;

        public GlacialTreeList()
        {
            _columns = new GTLColumnCollection(this);
            _nodes = new GTLTreeNodeCollection(null, this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            _vscroll.Visible = false;
            _vscroll.Scroll += delegate { Invalidate(); };
            Controls.Add(_vscroll);
        }

        public event GTSelectionChangedEventHandler AfterSelect;
        public event GTSelectionChangedEventHandler SelectedIndexChanged;
        public event GTLOwnerDrawEventHandler AfterDrawColumn;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GTLColumnCollection Columns { get { return _columns; } }

        [Browsable(false)]
        public GTLTreeNodeCollection Nodes { get { return _nodes; } }

        [Browsable(false)]
        public List<GTLTreeNode> SelectedNodes { get { return _selected; } }

        public Color AlternateBackground { get; set; } = Color.FromArgb(240, 240, 240);
        public bool AllowColumnResizing { get; set; }
        public bool DrawSortArrows { get; set; }
        public Color GridColor { get; set; } = SystemColors.Control;
        public bool HotNodeTracking { get; set; }
        public Color HotTrackingColor { get; set; } = SystemColors.HotTrack;
        public Color SelectedTextColor { get; set; } = SystemColors.HighlightText;
        public Color SelectionColor { get; set; } = SystemColors.Highlight;
        public Color UnfocusedSelectionColor { get; set; } = SystemColors.Highlight;
        public Color UnfocusedSelectionTextColor { get; set; } = SystemColors.HighlightText;
        public bool ShowFocusRect { get; set; }
        public bool SnapLastColumn { get; set; }
        public bool Selectable { get; set; } = true;
        public bool ShowRootLines { get; set; } = true;
        public bool ShowPlusMinus { get; set; } = true;
        public GTLShadedColumnModes ShadedColumnMode { get; set; }
        public ImageList ImageList { get; set; }

        public BorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; Changed(); }
        }

        public int ItemHeight
        {
            get { return _itemHeight; }
            set { _itemHeight = Math.Max(1, value); Changed(); }
        }

        public int HeaderHeight
        {
            get { return _headerVisible ? _headerHeight : 0; }
            set { _headerHeight = Math.Max(0, value); Changed(); }
        }

        public bool HeaderVisible
        {
            get { return _headerVisible; }
            set { _headerVisible = value; Changed(); }
        }

        /// <summary>Expands every node.</summary>
        public void ExpandAll()
        {
            ExpandAll(_nodes);
            Changed();
        }

        private static void ExpandAll(GTLTreeNodeCollection nodes)
        {
            foreach (GTLTreeNode node in nodes)
            {
                node.Expand();
                ExpandAll(node.Nodes);
            }
        }

        /// <summary>Collapses every node.</summary>
        public void CollapseAll()
        {
            CollapseAll(_nodes);
            Changed();
        }

        private static void CollapseAll(GTLTreeNodeCollection nodes)
        {
            foreach (GTLTreeNode node in nodes)
            {
                node.Collapse();
                CollapseAll(node.Nodes);
            }
        }

        /// <summary>The node on the row under a client point, or null.</summary>
        public GTLTreeNode GetNodeAt(int x, int y)
        {
            int row = RowAt(y);
            return row >= 0 ? _rows[row] : null;
        }

        /// <summary>Expands the node's parents and scrolls it into view.</summary>
        public void EnsureVisible(GTLTreeNode node)
        {
            for (GTLTreeNode parent = node.ParentNode; parent != null; parent = parent.ParentNode)
                parent.Expand();
            Changed();
            int row = _rows.IndexOf(node);
            if (row < 0 || !_vscroll.Visible)
                return;
            if (row < _vscroll.Value)
                _vscroll.Value = row;
            else if (row >= _vscroll.Value + VisibleRowCount)
                _vscroll.Value = Math.Min(MaxVScroll, row - VisibleRowCount + 1);
            Invalidate();
        }

        /// <summary>The client rectangle of a node's cell in a column; the first column starts after the node's indent.</summary>
        public Rectangle GetSubItemClientRect(int column, GTLTreeNode node)
        {
            int row = _rows.IndexOf(node);
            if (column < 0 || column >= _columns.Count)
                return Rectangle.Empty;
            int top = RowArea.Top + (row - _vscroll.Value) * _itemHeight;
            int left = ColumnLeft(column);
            int width = ColumnWidth(column);
            if (column == 0)
            {
                int indent = TextIndent(node);
                left += indent;
                width -= indent;
            }
            return new Rectangle(left, top, Math.Max(0, width), _itemHeight);
        }

        internal void Changed()
        {
            _rows = new List<GTLTreeNode>();
            AddRows(_nodes);
            UpdateScroll();
            Invalidate();
        }

        internal void NodeRemoved(GTLTreeNode node)
        {
            if (_selected.Remove(node))
                Invalidate();
            foreach (GTLTreeNode child in node.Nodes)
                NodeRemoved(child);
            if (_hotNode == node)
                _hotNode = null;
        }

        private void AddRows(GTLTreeNodeCollection nodes)
        {
            foreach (GTLTreeNode node in nodes)
            {
                _rows.Add(node);
                if (node.IsExpanded)
                    AddRows(node.Nodes);
            }
        }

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
                r.Height -= HeaderHeight;
                if (_vscroll.Visible)
                    r.Width -= _vscroll.Width;
                return r;
            }
        }

        private int VisibleRowCount { get { return Math.Max(1, RowArea.Height / _itemHeight); } }

        private int MaxVScroll { get { return Math.Max(0, _rows.Count - VisibleRowCount); } }

        private void UpdateScroll()
        {
            Rectangle inner = Inner;
            bool needV = _rows.Count * _itemHeight > inner.Height - HeaderHeight;
            _vscroll.Visible = needV;
            if (needV)
            {
                _vscroll.SetBounds(inner.Right - SystemInformation.VerticalScrollBarWidth, inner.Top, SystemInformation.VerticalScrollBarWidth, inner.Height);
                _vscroll.LargeChange = VisibleRowCount;
                _vscroll.Maximum = Math.Max(0, _rows.Count - 1);
                if (_vscroll.Value > MaxVScroll)
                    _vscroll.Value = MaxVScroll;
            }
            else
                _vscroll.Value = 0;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScroll();
        }

        private int ColumnLeft(int column)
        {
            int x = Inner.Left;
            for (int i = 0; i < column; i++)
                x += _columns[i].Width;
            return x;
        }

        private int ColumnWidth(int column)
        {
            int width = _columns[column].Width;
            if ((SnapLastColumn || _columns.Count == 1) && column == _columns.Count - 1)
                width = Math.Max(width, RowArea.Right - ColumnLeft(column));
            return width;
        }

        private int GlyphLeft(GTLTreeNode node)
        {
            return ColumnLeft(0) + node.Depth * Indent + (ShowRootLines ? 0 : -Indent);
        }

        private int TextIndent(GTLTreeNode node)
        {
            return Math.Max(2, GlyphLeft(node) - ColumnLeft(0) + Indent);
        }

        private int RowAt(int y)
        {
            Rectangle area = RowArea;
            if (y < area.Top || y >= area.Bottom)
                return -1;
            int row = _vscroll.Value + (y - area.Top) / _itemHeight;
            return row < _rows.Count ? row : -1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (SolidBrush back = new SolidBrush(Enabled ? BackColor : SystemColors.Control))
                g.FillRectangle(back, ClientRectangle);
            Rectangle area = RowArea;
            g.SetClip(area);
            for (int r = _vscroll.Value; r < _rows.Count && r <= _vscroll.Value + VisibleRowCount; r++)
                PaintRow(g, r, area.Top + (r - _vscroll.Value) * _itemHeight);
            g.ResetClip();
            if (HeaderHeight > 0)
                PaintHeader(g, new Rectangle(Inner.Left, Inner.Top, area.Width, HeaderHeight));
            if (_borderStyle != BorderStyle.None)
                ControlPaint.DrawBorder(g, ClientRectangle, GridColor, ButtonBorderStyle.Solid);
        }

        private void PaintHeader(Graphics g, Rectangle header)
        {
            g.SetClip(header);
            using (SolidBrush brush = new SolidBrush(SystemColors.Control))
                g.FillRectangle(brush, header);
            using (Pen grid = new Pen(GridColor))
                for (int c = 0; c < _columns.Count; c++)
                {
                    Rectangle cell = new Rectangle(ColumnLeft(c), header.Top, ColumnWidth(c), header.Height);
                    if (cell.Width <= 0)
                        continue;
                    GTLDrawArgs args = new GTLDrawArgs(g, cell, c);
                    if (AfterDrawColumn != null)
                        AfterDrawColumn(this, args);
                    if (args.FinishedDrawing)
                        continue;
                    g.DrawRectangle(grid, cell.X, cell.Y, cell.Width - 1, cell.Height - 1);
                    TextRenderer.DrawText(g, _columns[c].Text, Font, Rectangle.Inflate(cell, -3, 0), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            g.ResetClip();
        }

        private void PaintRow(Graphics g, int r, int top)
        {
            GTLTreeNode node = _rows[r];
            bool selected = _selected.Contains(node);
            Color back = BackColor;
            Color fore = node.ForeColor != Color.Empty ? node.ForeColor : ForeColor;
            if (selected)
            {
                back = Focused ? SelectionColor : UnfocusedSelectionColor;
                fore = Focused ? SelectedTextColor : UnfocusedSelectionTextColor;
            }
            else if (HotNodeTracking && node == _hotNode)
                back = HotTrackingColor;
            Rectangle row = new Rectangle(RowArea.Left, top, RowArea.Width, _itemHeight);
            using (SolidBrush brush = new SolidBrush(back))
                g.FillRectangle(brush, row);
            if (_columns.Count == 0)
                return;
            int glyph = GlyphLeft(node);
            if (ShowPlusMinus && node.Nodes.Count > 0 && (node.ParentNode != null || ShowRootLines))
            {
                Rectangle box = new Rectangle(glyph + (Indent - Glyph) / 2, top + (_itemHeight - Glyph) / 2, Glyph - 1, Glyph - 1);
                g.FillRectangle(Brushes.White, box);
                g.DrawRectangle(Pens.Gray, box);
                int mid = box.Top + box.Height / 2;
                g.DrawLine(Pens.Black, box.Left + 2, mid, box.Right - 2, mid);
                if (!node.IsExpanded)
                    g.DrawLine(Pens.Black, box.Left + box.Width / 2, box.Top + 2, box.Left + box.Width / 2, box.Bottom - 2);
            }
            for (int c = 0; c < _columns.Count; c++)
            {
                Rectangle cell = GetSubItemClientRect(c, node);
                cell.Y = top;
                GTLSubItem sub = c < node.SubItems.Count ? node.SubItems[c] : null;
                Color color = fore;
                if (sub != null && !selected && sub.BackColor != Color.Empty)
                    using (SolidBrush brush = new SolidBrush(sub.BackColor))
                        g.FillRectangle(brush, cell);
                if (sub != null && !selected && sub.ForeColor != Color.Empty)
                    color = sub.ForeColor;
                int image = sub != null ? sub.ImageIndex : -1;
                if (c == 0 && node.ImageIndex >= 0)
                    image = selected && node.SelectedImageIndex >= 0 ? node.SelectedImageIndex : node.ImageIndex;
                if (ImageList != null && image >= 0 && image < ImageList.Images.Count)
                {
                    ImageList.Draw(g, cell.Left, top + (_itemHeight - ImageList.ImageSize.Height) / 2, image);
                    cell.X += ImageList.ImageSize.Width + 2;
                    cell.Width -= ImageList.ImageSize.Width + 2;
                }
                Font font = (sub != null ? sub.Font : null) ?? node.Font ?? Font;
                TextRenderer.DrawText(g, node.CellText(c), font, cell, color, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
            if (ShowFocusRect && selected && Focused)
                ControlPaint.DrawFocusRectangle(g, row);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!_vscroll.Visible)
                return;
            _vscroll.Value = Math.Max(0, Math.Min(MaxVScroll, _vscroll.Value - Math.Sign(e.Delta) * 3));
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!HotNodeTracking)
                return;
            int row = RowAt(e.Y);
            GTLTreeNode hot = row >= 0 ? _rows[row] : null;
            if (hot != _hotNode)
            {
                _hotNode = hot;
                Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (CanFocus)
                Focus();
            int row = RowAt(e.Y);
            if (row >= 0 && e.Button == MouseButtons.Left)
            {
                GTLTreeNode node = _rows[row];
                int glyph = GlyphLeft(node);
                if (node.Nodes.Count > 0 && e.X >= glyph && e.X < glyph + Indent)
                {
                    if (node.IsExpanded)
                        node.Collapse();
                    else
                        node.Expand();
                }
                else
                    Select(node);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int row = RowAt(e.Y);
            if (row < 0 || _rows[row].Nodes.Count == 0)
                return;
            if (_rows[row].IsExpanded)
                _rows[row].Collapse();
            else
                _rows[row].Expand();
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            return key == Keys.Up || key == Keys.Down || key == Keys.Left || key == Keys.Right || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || _rows.Count == 0)
                return;
            int row = _selected.Count > 0 ? _rows.IndexOf(_selected[0]) : -1;
            GTLTreeNode current = row >= 0 ? _rows[row] : null;
            switch (e.KeyCode)
            {
                case Keys.Up: Select(_rows[Math.Max(0, row - 1)]); break;
                case Keys.Down: Select(_rows[Math.Min(_rows.Count - 1, row + 1)]); break;
                case Keys.Right: if (current != null) current.Expand(); break;
                case Keys.Left: if (current != null) current.Collapse(); break;
                default: return;
            }
            e.Handled = true;
        }

        internal void Select(GTLTreeNode node)
        {
            if (!Selectable)
                return;
            _selected.Clear();
            _selected.Add(node);
            EnsureVisible(node);
            GTSelectionChangedEventArgs args = new GTSelectionChangedEventArgs(node);
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, args);
            if (AfterSelect != null)
                AfterSelect(this, args);
        }
    }
}
