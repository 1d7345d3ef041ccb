/*
 * Lets any thread add, remove or clear the items of a Windows Forms list box. Each public method
 * checks InvokeRequired. On the control's own thread it edits ListBox.Items at once. Otherwise it
 * packs the Items collection and the item into an argument array, queues a typed delegate with
 * BeginInvoke and returns before the change is made. The queued delegate reaches a handler that
 * calls the same internal helper as the direct path, so both paths end in one ObjectCollection
 * call.
 */
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.ASyncUI {
    /// <summary>
    /// 添加< see cref="ListBox"/>
    /// </summary>
    public class ListBox {
        /// <summary>
        /// Each delegate's parameter list matches its handler, so BeginInvoke can pass the args
        /// array by position: the collection first, then the item.
        /// </summary>
        private delegate void ListBoxAddItemDelegate( System.Windows.Forms.ListBox.ObjectCollection items, object item );
        private delegate void ListBoxRemoveItemDelegate( System.Windows.Forms.ListBox.ObjectCollection items, object item );
        private delegate void ListBoxClearDelegate( System.Windows.Forms.ListBox.ObjectCollection items );

        private static void internalAdd( System.Windows.Forms.ListBox.ObjectCollection items, object item ) {
            items.Add( item );
        }

        private static void internalRemove( System.Windows.Forms.ListBox.ObjectCollection items, object item ) {
            items.Remove( item );
        }

        private static void internalClear( System.Windows.Forms.ListBox.ObjectCollection items ) {
            items.Clear( );
        }

        private static void ListBoxAddItemDelegateHandler( System.Windows.Forms.ListBox.ObjectCollection items, object item ) {
            internalAdd( items, item );
        }

        private static void ListBoxRemoveItemDelegateHandler( System.Windows.Forms.ListBox.ObjectCollection items, object item ) {
            internalRemove( items, item );
        }

        private static void ListBoxClearDelegateHandler( System.Windows.Forms.ListBox.ObjectCollection items ) {
            internalClear( items );
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="ListBox">所在的< see cref="ListBox"/></param>
        /// <param name="item">添加到集合</param>
        public static void Add( System.Windows.Forms.ListBox ListBox, object item ) {
            if ( ListBox.InvokeRequired ) {
                object[] args = new object[ ] { ListBox.Items, item };

                // BeginInvoke does not wait, so a caller that reads Items right after this may not
                // yet see the new item; queued calls run in the order they were posted.
                ListBox.BeginInvoke( new ListBoxAddItemDelegate( ListBoxAddItemDelegateHandler ), args );
            }
            else {
                internalAdd( ListBox.Items, item );
            }
        }

        /// <summary>
        /// 移除
        /// </summary>
        /// <param name="ListBox">所在的< see cref="ListBox"/></param>
        /// <param name="item">要移除的项目</param>
        public static void Remove( System.Windows.Forms.ListBox ListBox, object item ) {
            if ( ListBox.InvokeRequired ) {
                object[] args = new object[ ] { ListBox.Items, item };

                // As with Add, the removal happens later on the control's thread, after any
                // earlier queued Add or Clear calls.
                ListBox.BeginInvoke( new ListBoxRemoveItemDelegate( ListBoxRemoveItemDelegateHandler ), args );
            }
            else {
                internalRemove( ListBox.Items, item );
            }
        }

        /// <summary>
        /// 清除
        /// </summary>
        /// <param name="ListBox">所在的< see cref="ListBox"/></param>
        public static void Clear( System.Windows.Forms.ListBox ListBox ) {
            if ( ListBox.InvokeRequired ) {
                // Clear needs only the collection, so the array holds one element to match
                // ListBoxClearDelegate.
                object[] args = new object[ ] { ListBox.Items };

                ListBox.BeginInvoke( new ListBoxClearDelegate( ListBoxClearDelegateHandler ), args );
            }
            else {
                internalClear( ListBox.Items );
            }
        }
    }
}
