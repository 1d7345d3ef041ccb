/*
 * Provides static wrappers that change a GLListView's columns, items and sub-items from any
 * thread. Each public method checks InvokeRequired; on the UI thread it calls the matching
 * internal helper directly. Otherwise it packs the arguments into an object array and posts a
 * private delegate through BeginInvoke, and the delegate's handler forwards to that same helper.
 * The posted path is asynchronous, so the method returns before the change is made and a
 * worker-thread caller cannot read the result right away. Calls posted to one control run in the
 * order they were posted, and the class holds no state of its own.
 */
using System;
using System.Collections.Generic;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using TeldaNix.Configuration.Forms.Controls;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.ASyncUI
{
    public class GlacialListView
    {
        /// <summary>
        /// One delegate type per operation is needed because Control.BeginInvoke takes a Delegate
        /// plus an object array, and the array must match that delegate's parameters in number,
        /// order and type.
        /// </summary>
        private delegate void GlacialListViewSortColumnDelegate(GLVColumn column, GSortDirectionTypes sort_direction_type, SortTypes sort_type);
        private delegate void GlacialListViewAddItemDelegate(GLVItemCollection items, GLVItem item);
        private delegate void GlacialListViewInsertItemDelegate(GLVItemCollection items, GLVItem item, int index);
        private delegate void GlacialListViewRemoveItemDelegate(GLVItemCollection items, GLVItem item);
        private delegate void GlacialListViewClearDelegate(GLVItemCollection items);
        private delegate void GlacialListViewSetSubItemTextDelegate(GLVSubItem subitem, string text);
        private delegate void GlacialListViewSetSubItemImageIndexDelegate(GLVSubItem subitem, int imageindex);
        private delegate void GlacialListViewSetSubItemCheckedDelegate(GLVSubItem subitem, bool item_checked);
        private delegate void GlacialListViewEnsureVisibleDelegate(GLListView listview, GLVItem item);


        private delegate void GlacialListViewAddColumnDelegate(GLVColumnCollection columns, GLVColumn column);
        private delegate void GlacialListViewRemoveColumnDelegate(GLVColumnCollection columns, GLVColumn column);
        private delegate void GlacialListViewClearColumnsDelegate(GLVColumnCollection columns);

        private static void internalAddColumn(GLVColumnCollection columns, GLVColumn column)
        {
            columns.Add(column);
        }
        /// <summary>
        /// Removes by index after looking the column up, and does nothing when the column is not in
        /// the collection.
        /// </summary>
        private static void internalRemoveColumn(GLVColumnCollection columns, GLVColumn column)
        {
            int column_index = columns.IndexOf(column);
            if (column_index > -1)
            {
                columns.Remove(column_index);
            }
        }

        private static void internalClearColumns(GLVColumnCollection columns)
        {
            columns.Clear();
        }

        /// <summary>
        /// Sets the current direction, the stored direction and the sort type before sorting, then
        /// sorts the list view the column belongs to, not one passed in by the caller.
        /// </summary>
        private static void internalSort(GLVColumn column, GSortDirectionTypes sort_direction_type, SortTypes sort_type)
        {
            column.CurrentSortDirection = sort_direction_type;
            column.SortDirection = sort_direction_type;
            column.SortType = sort_type;

            column.Sort(column.GlacialListView);
        }


        private static void internalAdd(GLVItemCollection items, GLVItem item)
        {
            items.Add(item);
        }
        /// <summary>
        /// The delegate order is items, item, index, but the collection's Insert takes the index
        /// first; this helper reorders them.
        /// </summary>
        private static void internalInsert(GLVItemCollection items, GLVItem item, int index)
        {
            items.Insert(index, item);
        }
        /// <summary>
        /// Checks Contains first, so removing an item that is not present does nothing.
        /// </summary>
        private static void internalRemove(GLVItemCollection items, GLVItem item)
        {
            if (items.Contains(item))
            {
                items.Remove(item);
            }
        }
        private static void internalClear(GLVItemCollection items)
        {
            items.Clear();

        }
        private static void internalSetSubItemText(GLVSubItem subitem,string text)
        {
            subitem.Text = text;
        }
        private static void internalSetSubItemImageIndex(GLVSubItem subitem, int imageindex)
        {
            subitem.ImageIndex = imageindex;
        }
        private static void internalSetSubItemChecked(GLVSubItem subitem, bool item_checked)
        {
            subitem.Checked = item_checked;
        }
        private static void internalEnsureVisible(GLListView listview,GLVItem item)
        {
            listview.EnsureVisible(item);
        }
        /// <summary>
        /// The DelegateHandler methods are what BeginInvoke runs on the UI thread; each only
        /// forwards to its internal helper, so both paths share one implementation.
        /// </summary>
        private static void GlacialListViewSortColumnDelegateHandler(GLVColumn column, GSortDirectionTypes sort_direction_type, SortTypes sort_type)
        {
            internalSort(column, sort_direction_type, sort_type);
        }
        private static void GlacialListViewAddItemDelegateHandler(GLVItemCollection items, GLVItem item)
        {
            internalAdd(items, item);
        }
        private static void GlacialListViewInsertItemDelegateHandler(GLVItemCollection items, GLVItem item, int index)
        {
            internalInsert(items, item, index);
        }
        private static void GlacialListViewRemoveItemDelegateHandler(GLVItemCollection items, GLVItem item)
        {
            internalRemove(items, item);
        }
        private static void GlacialListViewClearDelegateHandler(GLVItemCollection items)
        {
            internalClear(items);
        }
        private static void GlacialListViewSetSubItemTextDelegateHandler(GLVSubItem subitem, string text)
        {
            internalSetSubItemText(subitem,text);
        }
        private static void GlacialListViewSetSubItemImageIndexDelegateHandler(GLVSubItem subitem, int imageindex)
        {
            internalSetSubItemImageIndex(subitem,imageindex);
        }
        private static void GlacialListViewSetSubItemCheckedDelegateHandler(GLVSubItem subitem, bool item_checked)
        {
            internalSetSubItemChecked(subitem,item_checked);
        }
        private static void GlacialListViewEnsureVisibleDelegateHandler(GLListView listview,GLVItem item)
        {
            internalEnsureVisible(listview,item);
        }

        private static void GlacialListViewAddColumnDelegateHandler(GLVColumnCollection columns, GLVColumn column)
        {
            internalAddColumn(columns, column);
        }
        private static void GlacialListViewRemoveColumnDelegateHandler(GLVColumnCollection columns, GLVColumn column)
        {
            internalRemoveColumn(columns, column);
        }
        private static void GlacialListViewClearColumnsDelegateHandler(GLVColumnCollection columns)
        {
            internalClearColumns(columns);
        }


        /// <summary>
        /// The Columns collection is read on the calling thread when the argument array is built,
        /// and the add happens later on the UI thread; an exception thrown there surfaces on the UI
        /// thread, not in this caller.
        /// </summary>
        public static void AddColumn(GLListView listview, GLVColumn column)
        {
            if (listview.InvokeRequired)
            {
                object[] parameters = new object[] { listview.Columns, column };

                listview.BeginInvoke(new GlacialListViewAddColumnDelegate(GlacialListViewAddColumnDelegateHandler), parameters);
                return;

            }
            else
            {
                internalAddColumn(listview.Columns, column);
            }

        }
        public static void RemoveColumn(GLListView listview, GLVColumn column)
        {
            if (listview.InvokeRequired)
            {
                object[] parameters = new object[] { listview.Columns, column };

                listview.BeginInvoke(new GlacialListViewRemoveColumnDelegate(GlacialListViewRemoveColumnDelegateHandler), parameters);
                return;

            }
            else
            {
                internalRemoveColumn(listview.Columns, column);
            }

        }
        public static void ClearColumns(GLListView listview)
        {
            if (listview.InvokeRequired)
            {
                object[] parameters = new object[] { listview.Columns };

                listview.BeginInvoke(new GlacialListViewClearColumnsDelegate(GlacialListViewClearColumnsDelegateHandler), parameters);
                return;

            }
            else
            {
                internalClearColumns(listview.Columns);
            }

        }
        /// <summary>
        /// The listview argument only decides the thread; the sort itself acts on
        /// column.GlacialListView.
        /// </summary>
        public static void Sort(GLListView listview, GLVColumn column, GSortDirectionTypes sort_direction_type, SortTypes sort_type)
        {
            if (listview.InvokeRequired)
            {
                object[] parameters = new object[] { column, sort_direction_type, sort_type };
                listview.BeginInvoke(new GlacialListViewSortColumnDelegate(GlacialListViewSortColumnDelegateHandler), parameters);
                return;
            }
            else
            {
                internalSort(column, sort_direction_type, sort_type);
            }
        }
        /// <summary>
        /// The Items collection is captured at call time, as in the column methods, and the item
        /// joins it when the posted call runs.
        /// </summary>
        public static void Add(GLListView listview, GLVItem item)
        {
            if (listview.InvokeRequired)
            {
                object[] parameters = new object[] { listview.Items, item };

                listview.BeginInvoke(new GlacialListViewAddItemDelegate(GlacialListViewAddItemDelegateHandler), parameters);
                return;

            }
            else
            {
                internalAdd(listview.Items, item);
            }
        }
        /// <summary>
        /// The index is applied when the posted call runs, so items added or removed before then
        /// change where the item lands.
        /// </summary>
        public static void Insert(GLListView listview, GLVItem item, int index)
        {
            if (listview.InvokeRequired)
            {
                object[] parameters = new object[] { listview.Items, item, index };

                listview.BeginInvoke(new GlacialListViewInsertItemDelegate(GlacialListViewInsertItemDelegateHandler), parameters);
                return;

            }
            else
            {
                internalInsert(listview.Items, item, index);
            }
        }
        /// <summary>
        /// Removing an item that is not in the list is a no-op on either path.
        /// </summary>
        public static void Remove(GLListView listview, GLVItem item)
        {
            if (listview.InvokeRequired)
            {
                object[] parameters = new object[] { listview.Items, item };

                listview.BeginInvoke(new GlacialListViewRemoveItemDelegate(GlacialListViewRemoveItemDelegateHandler), parameters);
                return;

            }
            else
            {
                internalRemove(listview.Items, item);
            }
        }
        /// <summary>
        /// Clears the list view's own items.
        /// </summary>
        public static void Clear(GLListView listview)
        {
            Clear(listview, listview.Items);
        }
        /// <summary>
        /// Takes the collection separately, so any item collection can be cleared on the thread
        /// that owns listview.
        /// </summary>
        public static void Clear(GLListView listview, GLVItemCollection items)
        {
            if (listview.InvokeRequired)
            {
                object[] parameters = new object[] { items };

                listview.BeginInvoke(new GlacialListViewClearDelegate(GlacialListViewClearDelegateHandler), parameters);
                return;

            }
            else
            {
                internalClear(items);
            }
        }

        /// <summary>
        /// The sub-item is changed in place; the list view is used only to pick the thread.
        /// </summary>
        public static void SetSubItemText(GLListView listview, GLVSubItem subitem, string text)
        {
            if (listview.InvokeRequired)
            {
                object[] parameters = new object[] { subitem, text };

                listview.BeginInvoke(new GlacialListViewSetSubItemTextDelegate(GlacialListViewSetSubItemTextDelegateHandler), parameters);
                return;

            }
            else
            {
                internalSetSubItemText(subitem, text);
            }
        }

        public static void SetSubItemImageIndex(GLListView listview, GLVSubItem subitem, int imageindex)
        {
            if (listview.InvokeRequired)
            {
                object[] parameters = new object[] { subitem, imageindex };

                listview.BeginInvoke(new GlacialListViewSetSubItemImageIndexDelegate(GlacialListViewSetSubItemImageIndexDelegateHandler), parameters);
                return;

            }
            else
            {
                internalSetSubItemImageIndex(subitem, imageindex);
            }
        }

        /// <summary>
        /// The check state is set on the sub-item itself; the list view only picks the thread.
        /// </summary>
        public static void SetSubItemChecked(GLListView listview, GLVSubItem subitem, bool item_checked)
        {
            if (listview.InvokeRequired)
            {
                object[] parameters = new object[] { subitem, item_checked };

                listview.BeginInvoke(new GlacialListViewSetSubItemCheckedDelegate(GlacialListViewSetSubItemCheckedDelegateHandler), parameters);
                return;

            }
            else
            {
                internalSetSubItemChecked(subitem, item_checked);
            }

        }
        /// <summary>
        /// Unlike the other item calls, the list view itself goes into the argument array, since
        /// EnsureVisible is a method of the control.
        /// </summary>
        public static void EnsureVisible(GLListView listview, GLVItem item)
        {
            if (listview.InvokeRequired)
            {
                object[] parameters = new object[] { listview, item };

                listview.BeginInvoke(new GlacialListViewEnsureVisibleDelegate(GlacialListViewEnsureVisibleDelegateHandler), parameters);
                return;

            }
            else
            {
                internalEnsureVisible(listview, item);
            }

        }
    }

}
