// Stand-in for the GlacialComponents list-view model: columns, items, sub-items (cells), their
// collections, and the event arguments and delegates of the list view. Written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GlacialComponents.Controls.GLVCommon;

namespace GlacialComponents.Controls.GlacialListView
{
    /// <summary>How the grid draws its lines: SuperFlat and Grid draw every cell border, XP only the row lines.</summary>
    public enum GLVControlStyles
    {
        SuperFlat,
        XP,
        Grid,
    }

    public enum GLVCheckBoxTypes
    {
        SimpleCheckBox,
    }

    /// <summary>A column: header text, width, alignment, check boxes, sorting, and the editor its cells use.</summary>
    public class GLVColumn
    {
        private string _text = string.Empty;
        private int _width = 100;
        private bool _visible = true;

        public GLVColumn() { }

        public GLVColumn(string text)
        {
            _text = text ?? string.Empty;
        }

        public Font Font { get; set; }
        public string Name { get; set; }
        public string Text { get { return _text; } set { _text = value ?? string.Empty; Changed(); } }
        /// <summary>The last visible column of a list that snaps it is as wide as it is drawn.</summary>
        public int Width { get { return GlacialListView != null ? GlacialListView.DrawnWidth(this, _width) : _width; } set { _width = Math.Max(0, value); Changed(); } }
        /// <summary>The width set, before a snapped last column widens it: the columns fit when these do.</summary>
        internal int SetWidth { get { return _width; } }
        /// <summary>A hidden column takes no room and is left out of VisibleColumns.</summary>
        public bool Visible { get { return _visible; } set { _visible = value; Changed(); } }
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public int ImageIndex { get; set; } = -1;
        public HorizontalAlignment ImageAlignment { get; set; }
        /// <summary>The cells of this column show a check box (GLVSubItem.Checked).</summary>
        public bool CheckBoxes { get; set; }
        public HorizontalAlignment CheckBoxAlign { get; set; }
        public GLVCheckBoxTypes CheckBoxStyle { get; set; }
        public GEmbeddedControlTypes EmbeddedControlType { get; set; }
        public GEmbeddedDisplayConditions EmbeddedDisplayConditions { get; set; }
        /// <summary>A control type implementing IGEmbeddedControl, made for the cells of this column.</summary>
        public Type EmbeddedControlTemplateType { get; set; }
        public SortTypes SortType { get; set; }
        public ItemComparerTypes ItemComparerType { get; set; }
        public GSortDirectionTypes SortDirection { get; set; }
        public GSortDirectionTypes CurrentSortDirection { get; set; }

        /// <summary>The list view this column was last added to.</summary>
        public GlacialListView GlacialListView { get; internal set; }

        /// <summary>Sorts the list's rows on this column in CurrentSortDirection (descending or not).</summary>
        public void Sort(GlacialListView listView)
        {
            if (listView == null || SortType == SortTypes.None)
                return;
            listView.SortRows(listView.Columns.IndexOf(this), ItemComparerType, CurrentSortDirection != GSortDirectionTypes.Descending);
        }

        private void Changed()
        {
            if (GlacialListView != null)
                GlacialListView.OnItemsChanged();
        }
    }

    /// <summary>A cell of an item.</summary>
    public class GLVSubItem
    {
        private string _text = string.Empty;

        public GLVSubItem() { }

        public GLVSubItem(string text)
        {
            _text = text ?? string.Empty;
        }

        public string Text { get { return _text; } set { _text = value ?? string.Empty; Changed(); } }
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Image Image { get; set; }
        public HorizontalAlignment ImageAlignment { get; set; }
        public bool Checked { get; set; }
        /// <summary>The check box is drawn greyed and does not toggle.</summary>
        public bool DisableCheckbox { get; set; }
        /// <summary>The check box of this cell is not drawn.</summary>
        public bool HideCheckbox { get; set; }
        /// <summary>True keeps the column's editor from opening on this cell.</summary>
        public bool DisableEmbeddedControl { get; set; }
        /// <summary>An editor control type for this cell alone, in place of the column's.</summary>
        public Type EmbeddedControlTemplateType { get; set; }

        internal GLVItem Item;

        private void Changed()
        {
            if (Item != null && Item.ListView != null)
                Item.ListView.OnCellChanged(this);
        }
    }

    /// <summary>A row; its first cell carries its Text.</summary>
    public class GLVItem
    {
        private readonly GLVSubItemCollection _subItems;

        public GLVItem()
        {
            _subItems = new GLVSubItemCollection(this);
        }

        public GLVItem(string text) : this()
        {
            Text = text;
        }

        public GLVSubItemCollection SubItems { get { return _subItems; } }
        public string Text { get { return _subItems[0].Text; } set { _subItems[0].Text = value; } }
        public object Tag { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        /// <summary>The check box of the first cell.</summary>
        public bool Checked { get { return _subItems[0].Checked; } set { _subItems[0].Checked = value; } }
        /// <summary>The row's height; 0 takes the list view's ItemHeight.</summary>
        public int ItemHeight { get; set; }

        public bool Selected
        {
            get { return _selected; }
            set
            {
                if (_selected == value)
                    return;
                _selected = value;
                if (ListView != null)
                    ListView.Invalidate();
            }
        }

        internal bool _selected;
        public GlacialListView ListView;
    }

    /// <summary>The cells of an item, by column; reading past the end adds empty cells.</summary>
    public class GLVSubItemCollection : CollectionBase
    {
        private readonly GLVItem _owner;

        internal GLVSubItemCollection(GLVItem owner)
        {
            _owner = owner;
        }

        public GLVSubItem this[int index]
        {
            get
            {
                while (index >= List.Count)
                    Add(new GLVSubItem());
                return (GLVSubItem)List[index];
            }
        }

        public int Add(GLVSubItem subItem)
        {
            return List.Add(subItem);
        }

        public GLVSubItem Add(string text)
        {
            GLVSubItem subItem = new GLVSubItem(text);
            Add(subItem);
            return subItem;
        }

        public void AddRange(GLVSubItem[] subItems)
        {
            foreach (GLVSubItem subItem in subItems)
                Add(subItem);
        }

        public void Insert(int index, GLVSubItem subItem)
        {
            List.Insert(index, subItem);
        }

        public int IndexOf(GLVSubItem subItem)
        {
            return List.IndexOf(subItem);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((GLVSubItem)value).Item = _owner;
            if (_owner.ListView != null)
                _owner.ListView.OnItemsChanged();
        }
    }

    /// <summary>The rows of a list view.</summary>
    public class GLVItemCollection : CollectionBase
    {
        private readonly GlacialListView _owner;

        internal GLVItemCollection(GlacialListView owner)
        {
            _owner = owner;
        }

        public GLVItem this[int index] { get { return (GLVItem)List[index]; } }

        public int Add(GLVItem item)
        {
            return List.Add(item);
        }

        public void AddRange(GLVItem[] items)
        {
            _owner.Suspend();
            foreach (GLVItem item in items)
                Add(item);
            _owner.Resume();
        }

        public void Insert(int index, GLVItem item)
        {
            List.Insert(index, item);
        }

        public void Remove(GLVItem item)
        {
            List.Remove(item);
        }

        public bool Contains(GLVItem item)
        {
            return List.Contains(item);
        }

        public int IndexOf(GLVItem item)
        {
            return List.IndexOf(item);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((GLVItem)value).ListView = _owner;
            _owner.OnItemsChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            GLVItem item = (GLVItem)value;
            item.ListView = null;
            item._selected = false;
            _owner.OnItemsChanged();
        }

        protected override void OnClear()
        {
            foreach (GLVItem item in List)
            {
                item.ListView = null;
                item._selected = false;
            }
        }

        protected override void OnClearComplete()
        {
            _owner.OnItemsChanged();
        }
    }

    /// <summary>The columns of a list view.</summary>
    public class GLVColumnCollection : CollectionBase
    {
        private readonly GlacialListView _owner;

        internal GLVColumnCollection(GlacialListView owner)
        {
            _owner = owner;
        }

        public GLVColumn this[int index] { get { return (GLVColumn)List[index]; } }

        public int Add(GLVColumn column)
        {
            return List.Add(column);
        }

        public void AddRange(GLVColumn[] columns)
        {
            foreach (GLVColumn column in columns)
                Add(column);
        }

        /// <summary>Removes the column at an index.</summary>
        public void Remove(int index)
        {
            RemoveAt(index);
        }

        public int IndexOf(GLVColumn column)
        {
            return List.IndexOf(column);
        }

        /// <summary>The columns shown (Visible), in order.</summary>
        public List<GLVColumn> VisibleColumns
        {
            get
            {
                List<GLVColumn> list = new List<GLVColumn>();
                foreach (GLVColumn column in List)
                    if (column.Visible)
                        list.Add(column);
                return list;
            }
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((GLVColumn)value).GlacialListView = _owner;
            _owner.OnItemsChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            _owner.OnItemsChanged();
        }

        protected override void OnClearComplete()
        {
            _owner.OnItemsChanged();
        }
    }

    /// <summary>Handed to BeforeCellEdit and EmbeddedControlShow: the editor control about to show in a cell.</summary>
    public class GLVBeforeEditEventArgs : EventArgs
    {
        public GLVBeforeEditEventArgs(Control control, GLVItem item, int column)
        {
            Control = control;
            Item = item;
            Column = column;
            Text = item.SubItems[column].Text;
        }

        public Control Control { get; }
        public GLVItem Item { get; }
        public int Column { get; }
        /// <summary>The cell's text as the editor opens.</summary>
        public string Text { get; }
    }

    public delegate void GLVBeforeEditEventHandlerDelegate(object source, GLVBeforeEditEventArgs e);

    /// <summary>Handed to AfterCellEdit once an editor is done and its text went to the cell.</summary>
    public class GLVEmbeddedControlEventArgs : EventArgs
    {
        public GLVEmbeddedControlEventArgs(Control control, GLVItem item, int column)
        {
            Control = control;
            Item = item;
            Column = column;
        }

        public Control Control { get; }
        public GLVItem Item { get; }
        public int Column { get; }
    }

    public delegate void GLVEmbeddedControlEventHandler(object source, GLVEmbeddedControlEventArgs e);

    /// <summary>A cell's check box is about to change to NewCheckValue; Cancel keeps it as it is.</summary>
    public class GLVItemCheckEventArgs : EventArgs
    {
        public GLVItemCheckEventArgs(GLVItem item, int columnIndex, CheckState newCheckValue)
        {
            Item = item;
            ColumnIndex = columnIndex;
            NewCheckValue = newCheckValue;
        }

        public GLVItem Item { get; }
        public int ColumnIndex { get; }
        public CheckState NewCheckValue { get; }
        public bool Cancel { get; set; }
    }

    /// <summary>The selection changed; Item is the row clicked.</summary>
    public class GLVItemSelectionEventArgs : EventArgs
    {
        public GLVItemSelectionEventArgs(GLVItem item)
        {
            Item = item;
        }

        public GLVItem Item { get; }
    }

    /// <summary>A cell was clicked.</summary>
    public class GLVClickedEventArgs : EventArgs
    {
        public GLVClickedEventArgs(int column)
        {
            Column = column;
        }

        public int Column { get; }
    }

    public delegate void GLVClickedEventHandler(object source, GLVClickedEventArgs args);

    /// <summary>A header (Item null) or cell being drawn; a handler that paints it sets FinishedDrawing.</summary>
    public class GLVDrawArgs : EventArgs
    {
        public GLVDrawArgs(Graphics graphics, Rectangle clientRect, GLVItem item, int columnIndex)
        {
            Graphics = graphics;
            ClientRect = clientRect;
            Item = item;
            ColumnIndex = columnIndex;
        }

        public Graphics Graphics { get; }
        public Rectangle ClientRect { get; }
        public GLVItem Item { get; }
        public int ColumnIndex { get; }
        public bool FinishedDrawing { get; set; }
    }
}
