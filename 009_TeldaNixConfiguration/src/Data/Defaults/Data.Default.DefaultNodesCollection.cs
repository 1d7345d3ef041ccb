/*
 * Keeps an ordered list of variant nodes and answers lookups either on this level alone or down
 * the whole tree. SearchNode visits each node and then recurses into that node's own Nodes
 * collection. As a result, Contains and the SearchNode overloads see descendants, while GetNode,
 * FirstNode and LastNode see only this level.
 */
using System;
using System.Collections.Generic;

namespace TeldaNix.Configuration.Data.Defaults
{
    public class NodesCollection<T> where T : VariantNode
    {
        private List<T> _nodes;

        public NodesCollection()
        {
            _nodes = new List<T>();
        }

        public Int32 Count
        { 
            get 
            { 
                return _nodes.Count; 
            } 
        }

        /// <summary>
        /// Returns null instead of throwing when the collection is empty; LastNode does the same.
        /// </summary>
        public T FirstNode
        {
            get
            {
                T node = null;
                if (_nodes.Count > 0)
                    node = _nodes[0];

                return node;
            }
        }

        public T LastNode
        {
            get
            {
                T node = null;
                if (_nodes.Count > 0)
                    node = _nodes[_nodes.Count - 1];

                return node;
            }
        }

        /// <summary>
        /// Checks only direct members, not their children, and returns the first one whose
        /// VariantName is exactly equal, or null when none matches.
        /// </summary>
        public T GetNode(String variant_name)
        {
            T node = null;
            foreach (T _node in _nodes)
            {
                if (_node.VariantName == variant_name)
                {
                    node = _node;
                    break;
                }
            }

            return node;
        }

        /// <summary>
        /// Searches the whole subtree, so this can return true while GetNode returns null for the
        /// same name.
        /// </summary>
        public Boolean Contains(String variant_name)
        {
            return Contains(variant_name, tagNodeSearchStyle.All);
        }

        public Boolean Contains(String variant_name, tagNodeSearchStyle style)
        {
            return (SearchNode(variant_name, style).Count > 0);
        }

        public List<T> SearchNode(String variant_name)
        {
            return SearchNode(variant_name, tagNodeSearchStyle.All);
        }

        /// <summary>
        /// A null name selects every node, so this returns all nodes in the tree that pass the
        /// style filter.
        /// </summary>
        public List<T> SearchNode(tagNodeSearchStyle style)
        {
            return this.SearchNode(null, style);
        }

        /// <summary>
        /// Results come out depth-first: each node, if selected, is followed by its own matching
        /// descendants. Example: top-level A with child B, then C, searched with a null name and
        /// NoChildren, gives [B, C], because A has children. For style values other than the two
        /// handled, a node adds nothing itself, but its children are still searched.
        /// </summary>
        public List<T> SearchNode(String variant_name, tagNodeSearchStyle style)
        {
            List<T> children = new List<T>();
            Boolean select;
            foreach (T _node in _nodes)
            {
                select = false;
                if (variant_name == null)
                    select = true;
                else
                    select = (_node.VariantName == variant_name);

                if (select)
                {
                    switch (style)
                    {
                        case tagNodeSearchStyle.All:
                            children.Add(_node);
                            break;
                        case tagNodeSearchStyle.NoChildren:
                            if (_node.Nodes.Count == 0)
                                children.Add(_node);
                            break;
                    }
                }

                // Children are searched under every node, selected or not. The cast requires
                // every child to be a T; a child of another VariantNode type throws
                // InvalidCastException.
                foreach(VariantNode node in _node.Nodes.SearchNode(variant_name, style))
                {
                    T tnode = (T)node;
                    children.Add(tnode);
                }
            }

            return children;
        }

        public void Add(T item)
        {
            _nodes.Add(item);
        }

        public void Remove(T item)
        {
            _nodes.Remove(item);
        }

        public void Clear()
        {
            _nodes.Clear();
        }

        /// <summary>
        /// Returning the list enumerator lets callers use foreach; calling Add, Remove or Clear
        /// during that loop makes the enumerator throw InvalidOperationException.
        /// </summary>
        public List<T>.Enumerator GetEnumerator()
        {
            return _nodes.GetEnumerator();
        }
    }
}
