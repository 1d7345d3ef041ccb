/*
 * Static helpers let any thread change a GlacialTreeList tree or a WinForms ComboBox. Each public
 * method asks the control whether InvokeRequired is true. If so, it packs its arguments into an
 * object array and posts a private delegate through BeginInvoke, whose handler forwards to the
 * matching internal method on the control's UI thread; otherwise it calls that internal method at
 * once. Because BeginInvoke does not wait, a call made off the UI thread returns before the change
 * is applied, and posted changes run later in the order they were posted. Neither class keeps any
 * state, and every member is static.
 */
namespace TeldaNix.Configuration.Forms.ASyncUI
{
	using System;
	
	using System.Windows.Forms;

	using GlacialComponents.Controls;
    using GlacialComponents.Controls.GlacialTreeList;

	using log4net;
	using Microsoft.Practices.Unity;
   
   

	/// <summary>
	/// In every public method the tree list argument picks the thread, and for root-level calls it
	/// supplies its Nodes collection. Apart from CollapseAll, the change itself is made on the
	/// node, collection, column or subitem passed in.
	/// </summary>
	public class GlacialTreeList
	{
		#region delegate
		/// <summary>
		/// Each delegate type mirrors the parameter list of one handler below. The object array
		/// given to BeginInvoke must hold matching values in the same count and order, or the
		/// posted call fails when the UI thread runs it.
		/// </summary>
		private delegate void  GlacialTreeListCollapseAllDelegate(GlacialComponents.Controls.GlacialTreeList.GlacialTreeList  treelist);
		private delegate void  GlacialTreeListSortColumnDelegate(GlacialComponents.Controls.GlacialTreeList.GTLColumn  column, GlacialComponents.Controls.GlacialTreeList.GTLTreeNodeCollection nodes );
		private delegate void  GlacialTreeListSetSubItemTextDelegate(GlacialComponents.Controls.GlacialTreeList.GTLSubItem subitem, string text );


		private delegate void  GlacialTreeListRemoveNodeDelegate(GlacialComponents.Controls.GlacialTreeList.GTLTreeNodeCollection nodes, GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node);
		private delegate void  GlacialTreeListNodeAddNodeDelegate(GlacialComponents.Controls.GlacialTreeList.GTLTreeNode  parent,GlacialComponents.Controls.GlacialTreeList.GTLTreeNode  child);
		private delegate void  GlacialTreeListNodeRemoveNodeDelegate(GlacialComponents.Controls.GlacialTreeList.GTLTreeNode  parent,GlacialComponents.Controls.GlacialTreeList.GTLTreeNode  child);
		private delegate void  GlacialTreeListClearDelegate(GlacialComponents.Controls.GlacialTreeList.GTLTreeNodeCollection  nodes);
		private delegate void  GlacialTreeListAddNodeDelegate(GlacialComponents.Controls.GlacialTreeList.GTLTreeNodeCollection  nodes, GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node);
	
		private delegate void  GlacialTreeListImageIndexDelegate(GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node, int  index);
		private delegate void  GlacialTreeListSelectedImageIndexDelegate(GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node, int  index);
		private delegate void  GlacialTreeListSelectedNodeDelegate(GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node, bool  selected);
		

		#endregion delegate
		#region control (internal) methods
		/// <summary>
		/// The internal methods make the actual control changes and expect to run on the UI thread.
		/// Both the direct path and the posted path end here, so the two behave alike.
		/// </summary>
		private static void  internalSort(GlacialComponents.Controls.GlacialTreeList.GTLColumn column,  GlacialComponents.Controls.GlacialTreeList.GTLTreeNodeCollection nodes)
		{
			
			column.Sort(nodes);
		}
		private static void  internalSetSubItemText(GlacialComponents.Controls.GlacialTreeList.GTLSubItem subitem,  string text)
		{
			subitem.Text = text;
		}
		private static void  internalSelectedNode(GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node, bool selected)
		{
			node.Selected = selected;
		}

		private static void  internalSelectedImageIndex(GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node, int index)
		{
			node.SelectedImageIndex = index;
		}

		private static void  internalImageIndex(GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node, int index)
		{
			node.ImageIndex = index;
		}
		private static void  internalNodeRemoveNode(GlacialComponents.Controls.GlacialTreeList.GTLTreeNode  parent, GlacialComponents.Controls.GlacialTreeList.GTLTreeNode  child)
		{
			parent.Nodes.Remove(child);
		}

		private static void  internalNodeAddNode(GlacialComponents.Controls.GlacialTreeList.GTLTreeNode  parent,GlacialComponents.Controls.GlacialTreeList.GTLTreeNode  child)
		{
			parent.Nodes.Add(child);
		}
		private static void  internalAdd(GlacialComponents.Controls.GlacialTreeList.GTLTreeNodeCollection nodes, GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node)
		{
			nodes.Add(node);
		}

		private static void  internalRemove(GlacialComponents.Controls.GlacialTreeList.GTLTreeNodeCollection nodes, GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node)
		{
			// Contains is checked first, so removing a node that is not in this collection does
			// nothing, for example one already taken out by an earlier posted call.
			if ( nodes.Contains(node) )
			{
				nodes.Remove(node);
			}	
		}

        private static void internalClear(GlacialComponents.Controls.GlacialTreeList.GTLTreeNodeCollection nodes)
        {
            nodes.Clear();
        }

        private static void internalCollapseAll(GlacialComponents.Controls.GlacialTreeList.GlacialTreeList tree_list)
        {
            tree_list.CollapseAll();
        }


        /// <summary>
        /// Handlers are the targets of the posted delegates and only forward to the internal
        /// methods.
        /// </summary>
        private static void GlacialTreeListCollapseAllDelegateHandler(GlacialComponents.Controls.GlacialTreeList.GlacialTreeList tree_list)
        {
           internalCollapseAll(tree_list);
        }

        private static void GlacialTreeListSortColumnDelegateHandler(GlacialComponents.Controls.GlacialTreeList.GTLColumn  column,GlacialComponents.Controls.GlacialTreeList.GTLTreeNodeCollection nodes)
		{
			internalSort(column, nodes);
		}

		private static void  GlacialTreeListSetSubItemTextDelegateHandler(GlacialComponents.Controls.GlacialTreeList.GTLSubItem subitem,  string text)
		{
			internalSetSubItemText(subitem,text);
		}
        #endregion control (internal) methods






		#region delegate handlers
        private static void GlacialTreeListRemoveNodeDelegateHandler(GlacialComponents.Controls.GlacialTreeList.GTLTreeNodeCollection nodes, GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node)
        {
			internalRemove(nodes, node);
		}

		private static void GlacialTreeListNodeAddNodeDelegateHandler(GlacialComponents.Controls.GlacialTreeList.GTLTreeNode  parent, GlacialComponents.Controls.GlacialTreeList.GTLTreeNode  child)
		{
			internalNodeAddNode(parent,child);
		}

		private static void GlacialTreeListNodeRemoveNodeDelegateHandler(GlacialComponents.Controls.GlacialTreeList.GTLTreeNode  parent,GlacialComponents.Controls.GlacialTreeList.GTLTreeNode  child)
		{
			internalNodeRemoveNode(parent,child);
		}

        private static void GlacialTreeListClearDelegateHandler(GlacialComponents.Controls.GlacialTreeList.GTLTreeNodeCollection nodes)
        {
			internalClear(nodes);
		}
		

		private static void GlacialTreeListAddNodeDelegateHandler(GlacialComponents.Controls.GlacialTreeList.GTLTreeNodeCollection nodes, GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node)
		{
            internalAdd(nodes, node);
		}
		private static void GlacialTreeListImageIndexDelegateHandler(GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node, int index)
		{
			internalImageIndex(node, index);
		}
		private static void GlacialTreeListSelectedImageIndexDelegateHandler(GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node, int index)
		{
			internalSelectedImageIndex(node, index);
		}
		private static void GlacialTreeListSelectedNodeDelegateHandler(GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node, bool selected)
		{
			internalSelectedNode(node,selected);
		}

		#endregion delegate handlers


		#region public methods
		
		/// <summary>
		/// Sorts the top-level nodes by passing the tree's own Nodes collection to the
		/// three-argument overload.
		/// </summary>
		public static void Sort(GlacialComponents.Controls.GlacialTreeList.GlacialTreeList tree_list, GlacialComponents.Controls.GlacialTreeList.GTLColumn column)
		{
			Sort(tree_list, column,tree_list.Nodes);
		}
		
		public static void Sort(GlacialComponents.Controls.GlacialTreeList.GlacialTreeList tree_list, GlacialComponents.Controls.GlacialTreeList.GTLColumn column, GlacialComponents.Controls.GlacialTreeList.GTLTreeNodeCollection nodes)
		{
			
			
			// InvokeRequired is true when the calling thread is not the one that owns the tree
			// list's window handle; in that case the sort is posted and runs later.
			if(tree_list.InvokeRequired)
			{
				object[] args =new object[]{column,nodes};
				tree_list.BeginInvoke(new GlacialTreeListSortColumnDelegate( GlacialTreeListSortColumnDelegateHandler), args);
			}
			else
			{
				internalSort(column,nodes);
			}
		}

        /// <summary>
        /// Here the tree list is both the thread owner and the target, so it is the only value in
        /// the argument array.
        /// </summary>
        public static void CollapseAll(GlacialComponents.Controls.GlacialTreeList.GlacialTreeList tree_list)
        {
            if (tree_list.InvokeRequired)
            {
                object[] args = new object[] { tree_list};
                tree_list.BeginInvoke(new GlacialTreeListCollapseAllDelegate(GlacialTreeListCollapseAllDelegateHandler), args);
            }
            else
            {
                internalCollapseAll(tree_list);
            }
        }

        public static void SetSubItemText(GlacialComponents.Controls.GlacialTreeList.GlacialTreeList tree_list, GlacialComponents.Controls.GlacialTreeList.GTLSubItem subitem, string text)
        {
			
			if(tree_list.InvokeRequired)
			{
				object[] args =new object[]{subitem, text};
				tree_list.BeginInvoke(new GlacialTreeListSetSubItemTextDelegate( GlacialTreeListSetSubItemTextDelegateHandler), args);
			}
			else
			{
                internalSetSubItemText(subitem, text);
			}
		}

        /// <summary>
        /// Sets the Selected flag of one node; the tree list argument only chooses the thread.
        /// </summary>
        public static void SelectedNode(GlacialComponents.Controls.GlacialTreeList.GlacialTreeList tree_list, GTLTreeNode node, bool selected)
        {
			
			if(tree_list.InvokeRequired)
			{
				object[] args =new object[]{node, selected};
				tree_list.BeginInvoke(new GlacialTreeListSelectedNodeDelegate( GlacialTreeListSelectedNodeDelegateHandler), args);
			}
			else
			{
				internalSelectedNode(node, selected);
			}
		}
        /// <summary>
        /// Writes index unchanged to node.ImageIndex, while SelectedImageIndex below writes
        /// node.SelectedImageIndex; neither checks the range.
        /// </summary>
        public static void ImageIndex(GlacialComponents.Controls.GlacialTreeList.GlacialTreeList tree_list, GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node, int index)
        {
			
			if(tree_list.InvokeRequired)
			{
				object[] args =new object[]{node, index};
				tree_list.BeginInvoke(new GlacialTreeListImageIndexDelegate( GlacialTreeListImageIndexDelegateHandler), args);
			}
			else
			{
				internalImageIndex(node, index);
			}
		}
        public static void SelectedImageIndex(GlacialComponents.Controls.GlacialTreeList.GlacialTreeList tree_list, GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node, int index)
        {
			
			if(tree_list.InvokeRequired)
			{
				object[] args =new object[]{node, index};
				tree_list.BeginInvoke(new GlacialTreeListSelectedImageIndexDelegate( GlacialTreeListSelectedImageIndexDelegateHandler), args);
			}
			else
			{
				internalSelectedImageIndex(node, index);
			}
		}
        /// <summary>
        /// Adds child under parent instead of at the root; Add below is the root-level form.
        /// </summary>
        public static void NodeAddNode(GlacialComponents.Controls.GlacialTreeList.GlacialTreeList tree_list, GlacialComponents.Controls.GlacialTreeList.GTLTreeNode parent, GlacialComponents.Controls.GlacialTreeList.GTLTreeNode child)
		{
			
			if(tree_list.InvokeRequired)
			{
				object[] args =new object[]{parent, child};
				tree_list.BeginInvoke(new GlacialTreeListNodeAddNodeDelegate( GlacialTreeListNodeAddNodeDelegateHandler), args);
			}
			else
			{
				internalNodeAddNode(parent, child);
			}
		}
        /// <summary>
        /// Calls parent.Nodes.Remove directly with no Contains check, unlike Remove, so what
        /// happens for a child not under parent is left to the collection.
        /// </summary>
        public static void NodeRemoveNode(GlacialComponents.Controls.GlacialTreeList.GlacialTreeList tree_list, GlacialComponents.Controls.GlacialTreeList.GTLTreeNode parent, GlacialComponents.Controls.GlacialTreeList.GTLTreeNode child)
		{
			
			if(tree_list.InvokeRequired)
			{
				object[] args =new object[]{parent, child};
				tree_list.BeginInvoke(new GlacialTreeListNodeRemoveNodeDelegate( GlacialTreeListNodeRemoveNodeDelegateHandler), args);
			}
			else
			{
				internalNodeRemoveNode(parent, child);
			}
		}
        public static void Add(GlacialComponents.Controls.GlacialTreeList.GlacialTreeList tree_list, GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node)
        {
			
			if(tree_list.InvokeRequired)
			{
                // tree_list.Nodes is read on the calling thread when the array is built, so the
                // posted call adds to whatever collection was the root at call time.
                object[] args = new object[] { tree_list.Nodes, node };
                tree_list.BeginInvoke(new GlacialTreeListAddNodeDelegate( GlacialTreeListAddNodeDelegateHandler), args);
			}
			else
			{
				internalAdd(tree_list.Nodes, node);
			}
		}

		/// <summary>
		/// Removes a node from the root level; through internalRemove, it does nothing for a node
		/// that is not at the root.
		/// </summary>
		public static void Remove(GlacialComponents.Controls.GlacialTreeList.GlacialTreeList tree_list, GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node)
		{
			
			if(tree_list.InvokeRequired)
			{
				object[] args =new object[]{ tree_list.Nodes, node};
				tree_list.BeginInvoke(new GlacialTreeListRemoveNodeDelegate( GlacialTreeListRemoveNodeDelegateHandler), args);
			}
			else
			{
				internalRemove(tree_list.Nodes,node);
			}
		}


		/// <summary>
		/// Empties the root collection, which drops every node in the tree.
		/// </summary>
		public static void Clear(GlacialComponents.Controls.GlacialTreeList.GlacialTreeList tree_list)
        {
			
			if(tree_list.InvokeRequired)
			{
                object[] args = new object[] { tree_list.Nodes };
                tree_list.BeginInvoke(new GlacialTreeListClearDelegate( GlacialTreeListClearDelegateHandler), args);
			}
			else			
			{

                internalClear(tree_list.Nodes);
            }
		}

        /// <summary>
        /// Empties only the child collection of node, and node itself stays where it is.
        /// </summary>
        public static void Clear(GlacialComponents.Controls.GlacialTreeList.GlacialTreeList tree_list, GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node)
        {
			
			if(tree_list.InvokeRequired)
			{
                // node.Nodes is read on the calling thread, so a null node throws here before
                // anything is posted.
                object[] args = new object[] { node.Nodes };
                tree_list.BeginInvoke(new GlacialTreeListClearDelegate( GlacialTreeListClearDelegateHandler), args);
			}
			else			
			{

                internalClear(node.Nodes);
            }
		}

		#endregion public methods
	}
}


namespace TeldaNix.Configuration.Forms.ASyncUI
{
	using System;

    using System.Windows.Forms;


	

	/// <summary>
	/// Uses the same pattern for a standard ComboBox. The Items collection is read on the calling
	/// thread and handed to the handler, which changes it on the UI thread.
	/// </summary>
	public class ComboBox
    {
		#region delegate definitions
		/// <summary>
		/// As with the tree list, each delegate's parameters must match the object array built in
		/// the matching public method.
		/// </summary>
		private delegate void  ComboBoxAddItemDelegate(System.Windows.Forms.ComboBox.ObjectCollection items, object item);
		private delegate void  ComboBoxRemoveItemDelegate(System.Windows.Forms.ComboBox.ObjectCollection items, object item);
		private delegate void  ComboBoxClearDelegate(System.Windows.Forms.ComboBox.ObjectCollection items);
        #endregion delegate definitions

        #region control (internal) methods
        private static void internalAdd(System.Windows.Forms.ComboBox.ObjectCollection items, object item)
		{
			items.Add(item);
		}

		private static void internalRemove(System.Windows.Forms.ComboBox.ObjectCollection items, object item)
		{
			items.Remove(item);
		}

        private static void internalClear(System.Windows.Forms.ComboBox.ObjectCollection items)
		{
			items.Clear();
		}
        #endregion control (internal) methods
		

		#region delegate handlers
        private static void ComboBoxAddItemDelegateHandler(System.Windows.Forms.ComboBox.ObjectCollection items, object item)
		{
			internalAdd(items, item);
		}

		private static void ComboBoxRemoveItemDelegateHandler(System.Windows.Forms.ComboBox.ObjectCollection items, object item)
		{
			internalRemove(items, item);
		}

		private static void ComboBoxClearDelegateHandler(System.Windows.Forms.ComboBox.ObjectCollection items)
		{
            internalClear(items);
		}
		#endregion delegate defination end

		#region Public methods
        /// <summary>
        /// Appends item at the end of Items, either at once or when the UI thread runs the posted
        /// call.
        /// </summary>
        public static void Add(System.Windows.Forms.ComboBox ComboBox, object item)
        {
			if(ComboBox.InvokeRequired)
			{
                object[] args = new object[] { ComboBox.Items, item };
				ComboBox.BeginInvoke(new ComboBoxAddItemDelegate( ComboBoxAddItemDelegateHandler), args);
			}
			else
			{
				internalAdd(ComboBox.Items, item);
			}
		}

        /// <summary>
        /// When posted, the removal runs only once the UI thread reaches it, so an Add posted
        /// earlier from the same thread is applied first and the item is then removed.
        /// </summary>
        public static void Remove(System.Windows.Forms.ComboBox ComboBox, object item)
        {
			if(ComboBox.InvokeRequired)
			{
                object[] args = new object[] { ComboBox.Items, item };
				ComboBox.BeginInvoke(new ComboBoxRemoveItemDelegate( ComboBoxRemoveItemDelegateHandler), args);
			}
			else
			{
				internalRemove(ComboBox.Items,item);
			}
		}

        /// <summary>
        /// A Clear posted after several Add calls from a worker thread runs after them, which
        /// leaves the list empty.
        /// </summary>
        public static void Clear(System.Windows.Forms.ComboBox ComboBox)
		{
			if(ComboBox.InvokeRequired)
			{
                object[] args = new object[] { ComboBox.Items };
				ComboBox.BeginInvoke(new ComboBoxClearDelegate( ComboBoxClearDelegateHandler), args);
			}
			else			
			{
                internalClear(ComboBox.Items);
            }
		}

		#endregion public methods
	}
}
