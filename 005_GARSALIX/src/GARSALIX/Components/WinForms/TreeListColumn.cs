/*
 * Describes a tree list column and measures the width its content needs by walking the node
 * hierarchy through expanded nodes. The collection keeps each column's owner reference in step
 * with membership: it sets the owner on insert or replace and clears it on removal.
 * ComputeRealWidth relies on that owner to find its own index and the nodes.
 */
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace GARSALIX.Components.WinForms
{
    internal class TreeListColumn
    {
        private TreeList treeList;
        private string caption;
        private int width;
        private int realWidth;

        public TreeListColumn()
        {
            caption = "";
            width = -1;
        }

        public TreeListColumn(TreeList treeList)
            : this()
        {
            this.treeList = treeList;
        }

        internal TreeList TreeList
        {
            set { treeList = value; }
        }

        public string Caption
        {
            get { return caption; }
        }

        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        internal int RealWidth
        {
            get { return realWidth; }
            set { realWidth = value; }
        }

        /// <summary>
        /// Starts from a 20-pixel floor and keeps the widest measured text. The column must belong
        /// to a tree list when this is called.
        /// </summary>
        internal int ComputeRealWidth(Font font, int indent)
        {
            int columnIndex = treeList.Columns.IndexOf(this);
            realWidth = 20;
            ComputeRealWidthRecusive(font, columnIndex, treeList.Nodes, 1, indent);
            return realWidth;
        }

        private void ComputeRealWidthRecusive(Font font, int columnIndex, TreeListNodeCollection nodes, int level, int indent)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                string text = nodes[i].GetColumnText(columnIndex);
                Size size = TextRenderer.MeasureText(text, font);
                int textWidth = size.Width;
                // Only the first column draws the tree, so only it adds indentation per depth. At
                // level 2 with indent 16, text 50 wide counts as 82.
                if (columnIndex == 0)
                {
                    textWidth += level * indent;
                }
                if (textWidth > realWidth)
                {
                    realWidth = textWidth;
                }
                // Children of collapsed nodes are not measured.
                if (nodes[i].IsExpanded)
                {
                    ComputeRealWidthRecusive(font, columnIndex, nodes[i].Nodes, level + 1, indent);
                }
            }
        }
    }

    internal class TreeListColumnCollection : Collection<TreeListColumn>
    {
        private TreeList treeList;

        public TreeListColumnCollection(TreeList treeList)
        {
            this.treeList = treeList;
        }

        protected override void InsertItem(int index, TreeListColumn newItem)
        {
            base.InsertItem(index, newItem);
            newItem.TreeList = treeList;
        }

        protected override void SetItem(int index, TreeListColumn newItem)
        {
            // The replaced column loses its owner before the new one gains it.
            TreeListColumn oldItem = Items[index];
            oldItem.TreeList = null;
            base.SetItem(index, newItem);
            newItem.TreeList = treeList;
        }

        protected override void RemoveItem(int index)
        {
            TreeListColumn oldItem = Items[index];
            oldItem.TreeList = null;
            base.RemoveItem(index);
        }
    }
}
