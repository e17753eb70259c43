/*
 * A tree list node that holds per-column values and rectangles keyed by column index, plus its
 * child nodes. The child collection sets the parent and owner of each inserted node. Assigning an
 * owner to a node pushes it down through all descendants, so a subtree added to an attached node
 * becomes attached as a whole. Expanding or collapsing an attached node asks the owning list to
 * recompute its dimensions and redraw.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace GARSALIX.Components.WinForms
{
    public class TreeListNode
    {
        private TreeListNode parentNode;
        private TreeList treeList;
        private TreeListNodeCollection nodes;
        private Dictionary<int, object> columnData;
        private Dictionary<int, Rectangle> columnBounds;
        private object tag;
        private bool isExpanded;

        internal TreeListNode()
        {
            nodes = new TreeListNodeCollection(this);
            columnData = new Dictionary<int, object>();
            columnBounds = new Dictionary<int, Rectangle>();
        }

        internal TreeListNode ParentNode
        {
            get { return parentNode; }
            set { parentNode = value; }
        }

        internal TreeList TreeList
        {
            set
            {
                treeList = value;
                // The child collection also needs the owner, so that nodes inserted into it later
                // receive it from InsertItem.
                nodes.TreeList = treeList;
                for (int i = 0; i < nodes.Count; i++)
                {
                    nodes[i].TreeList = treeList;
                }
            }
        }

        internal TreeListNodeCollection Nodes
        {
            get { return nodes; }
        }

        internal Dictionary<int, object> ColumnData
        {
            get { return columnData; }
        }

        internal Dictionary<int, Rectangle> ColumnBounds
        {
            get { return columnBounds; }
        }

        internal object Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        internal bool IsExpanded
        {
            get { return isExpanded; }
            set
            {
                // Setting the same value does nothing, which avoids a needless relayout. A node
                // that has no tree list just stores the flag.
                if (isExpanded != value)
                {
                    isExpanded = value;
                    if (treeList != null)
                    {
                        treeList.UpdateDimensions();
                        treeList.Redraw();
                    }
                }
            }
        }

        internal string GetColumnText(int columnIndex)
        {
            // Reading a column that was never assigned throws KeyNotFoundException from the
            // dictionary; a stored null yields an empty string.
            object value = columnData[columnIndex];
            if (value == null)
            {
                return "";
            }
            return value.ToString();
        }
    }

    internal class TreeListNodeCollection : Collection<TreeListNode>
    {
        private TreeListNode parentNode;
        private TreeList treeList;

        public TreeListNodeCollection(TreeListNode parentNode)
        {
            this.parentNode = parentNode;
        }

        internal TreeList TreeList
        {
            set { treeList = value; }
        }

        protected override void InsertItem(int index, TreeListNode newItem)
        {
            base.InsertItem(index, newItem);
            newItem.ParentNode = parentNode;
            newItem.TreeList = treeList;
        }

        protected override void SetItem(int index, TreeListNode newItem)
        {
            TreeListNode oldItem = Items[index];
            oldItem.ParentNode = null;
            base.SetItem(index, newItem);
            newItem.ParentNode = parentNode;
            newItem.TreeList = treeList;
        }

        protected override void RemoveItem(int index)
        {
            TreeListNode oldItem = Items[index];
            oldItem.ParentNode = null;
            base.RemoveItem(index);
        }

        /// <summary>
        /// Clears each child's own children first, which recursively empties the whole subtree,
        /// then clears this list.
        /// </summary>
        protected override void ClearItems()
        {
            foreach (TreeListNode node in Items)
            {
                node.Nodes.Clear();
            }
            base.ClearItems();
        }
    }
}
