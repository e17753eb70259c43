using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.Common
{
    /// <summary>
    /// 树形表格：DataGridView中的一棵树。每个节点是一行，节点展开时其子节点的行插在它的下面，收起时移出表格
    /// </summary>
    public class TreeGridView : MideVanDataGridView
    {
        private readonly TreeGridNode root;

        public TreeGridView()
        {
            this.root = new TreeGridNode(this);
            this.RowTemplate = new TreeGridNode();
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
        }

        /// <summary>顶级节点集合</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TreeGridNodeCollection Nodes
        {
            get { return this.root.Nodes; }
        }

        /// <summary>节点图片列表</summary>
        public ImageList ImageList { get; set; }

        /// <summary>是否整行选择</summary>
        public bool IsFullRowSelect
        {
            get { return this.SelectionMode == DataGridViewSelectionMode.FullRowSelect; }
            set { this.SelectionMode = value ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect; }
        }

        /// <summary>展开集合中的全部节点（含子孙节点）</summary>
        public void ExpandAllNode(TreeGridNodeCollection nodes)
        {
            foreach (TreeGridNode node in nodes)
            {
                node.Expand();
                this.ExpandAllNode(node.Nodes);
            }
        }

        /// <summary>单击节点前的展开/收起标记时切换节点状态</summary>
        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && this.Columns[e.ColumnIndex] is TreeGridColumn && e.Button == MouseButtons.Left)
            {
                TreeGridNode node = this.Rows[e.RowIndex] as TreeGridNode;
                if (node != null && node.HasChildren && e.X < TreeGridCell.GlyphRight(node))
                {
                    if (node.IsExpanded)
                    {
                        node.Collapse();
                    }
                    else
                    {
                        node.Expand();
                    }
                    return;
                }
            }
            base.OnCellMouseDown(e);
        }
    }

    /// <summary>
    /// 树形表格的节点（一行）
    /// </summary>
    public class TreeGridNode : DataGridViewRow
    {
        private readonly TreeGridView grid;
        private TreeGridNodeCollection nodes;
        private object[] values;

        public TreeGridNode()
        {
        }

        internal TreeGridNode(TreeGridView grid)
        {
            this.grid = grid;
            this.IsExpanded = true;
        }

        /// <summary>子节点集合</summary>
        public TreeGridNodeCollection Nodes
        {
            get
            {
                if (this.nodes == null)
                {
                    this.nodes = new TreeGridNodeCollection(this);
                }
                return this.nodes;
            }
        }

        /// <summary>父节点（顶级节点的父节点为表格的根节点，根节点的父节点为null）</summary>
        public TreeGridNode Parent { get; internal set; }

        /// <summary>层级：顶级节点为1</summary>
        public int Level
        {
            get { return this.Parent == null ? 0 : this.Parent.Level + 1; }
        }

        /// <summary>是否有子节点</summary>
        public bool HasChildren
        {
            get { return this.nodes != null && this.nodes.Count > 0; }
        }

        /// <summary>是否已展开</summary>
        public bool IsExpanded { get; private set; }

        /// <summary>在父节点中的序号</summary>
        public new int Index
        {
            get { return this.Parent == null ? -1 : this.Parent.Nodes.IndexOf(this); }
        }

        /// <summary>在表格中的行号</summary>
        public int RowIndex
        {
            get { return base.Index; }
        }

        /// <summary>是否为第一个兄弟节点</summary>
        public bool IsFirstSibling
        {
            get { return this.Index == 0; }
        }

        /// <summary>是否为最后一个兄弟节点</summary>
        public bool IsLastSibling
        {
            get { return this.Parent != null && this.Index == this.Parent.Nodes.Count - 1; }
        }

        /// <summary>节点所属的树形表格</summary>
        internal TreeGridView Grid
        {
            get { return this.grid ?? (this.Parent == null ? null : this.Parent.Grid); }
        }

        /// <summary>节点的行当前是否在表格中</summary>
        internal bool IsShown
        {
            get { return this.grid != null || (this.Parent != null && this.Parent.IsExpanded && this.Parent.IsShown); }
        }

        /// <summary>展开节点</summary>
        public void Expand()
        {
            if (this.IsExpanded)
            {
                return;
            }
            this.IsExpanded = true;
            if (this.IsShown && this.HasChildren)
            {
                int rowIndex = this.RowIndex + 1;
                foreach (TreeGridNode child in this.Nodes)
                {
                    rowIndex = child.InsertRows(rowIndex);
                }
            }
            if (this.Grid != null && this.RowIndex >= 0)
            {
                this.Grid.InvalidateRow(this.RowIndex);
            }
        }

        /// <summary>收起节点</summary>
        public void Collapse()
        {
            if (!this.IsExpanded || this.grid != null)
            {
                return;
            }
            if (this.IsShown)
            {
                foreach (TreeGridNode child in this.Nodes)
                {
                    child.RemoveRows();
                }
            }
            this.IsExpanded = false;
            if (this.Grid != null && this.RowIndex >= 0)
            {
                this.Grid.InvalidateRow(this.RowIndex);
            }
        }

        internal void SetValues(object[] cellValues)
        {
            this.values = cellValues;
        }

        /// <summary>按表格的列为本节点及子孙节点创建单元格并填入值</summary>
        internal void EnsureCells(TreeGridView treeGridView)
        {
            if (treeGridView == null)
            {
                return;
            }
            if (this.Cells.Count == 0)
            {
                this.CreateCells(treeGridView);
                if (this.values != null)
                {
                    for (int i = 0; i < this.values.Length && i < this.Cells.Count; i++)
                    {
                        this.Cells[i].Value = this.values[i];
                    }
                    this.values = null;
                }
            }
            if (this.HasChildren)
            {
                foreach (TreeGridNode child in this.Nodes)
                {
                    child.EnsureCells(treeGridView);
                }
            }
        }

        /// <summary>把本节点及已展开的子孙节点的行插入表格，返回其后的行号</summary>
        internal int InsertRows(int rowIndex)
        {
            TreeGridView treeGridView = this.Grid;
            this.EnsureCells(treeGridView);
            treeGridView.Rows.Insert(rowIndex++, this);
            if (this.IsExpanded && this.HasChildren)
            {
                foreach (TreeGridNode child in this.Nodes)
                {
                    rowIndex = child.InsertRows(rowIndex);
                }
            }
            return rowIndex;
        }

        /// <summary>把本节点及子孙节点的行移出表格</summary>
        internal void RemoveRows()
        {
            if (this.IsExpanded && this.HasChildren)
            {
                foreach (TreeGridNode child in this.Nodes)
                {
                    child.RemoveRows();
                }
            }
            if (this.DataGridView != null && base.Index >= 0)
            {
                this.DataGridView.Rows.Remove(this);
            }
        }

        /// <summary>本节点及已展开的子孙节点中最后一行的行号</summary>
        internal int LastRowIndex
        {
            get
            {
                if (this.IsExpanded && this.HasChildren)
                {
                    return this.Nodes[this.Nodes.Count - 1].LastRowIndex;
                }
                return this.RowIndex;
            }
        }

    }

    /// <summary>
    /// 树形表格节点集合
    /// </summary>
    public class TreeGridNodeCollection : IList<TreeGridNode>, IList
    {
        private readonly List<TreeGridNode> list = new List<TreeGridNode>();
        private readonly TreeGridNode owner;

        internal TreeGridNodeCollection(TreeGridNode owner)
        {
            this.owner = owner;
        }

        /// <summary>以单元格的值添加节点</summary>
        public TreeGridNode Add(params object[] values)
        {
            return this.Insert(this.list.Count, values);
        }

        /// <summary>添加节点</summary>
        public void Add(TreeGridNode node)
        {
            this.Insert(this.list.Count, node);
        }

        /// <summary>以单元格的值在指定位置插入节点</summary>
        public TreeGridNode Insert(int index, params object[] values)
        {
            TreeGridNode node = new TreeGridNode();
            node.SetValues(values);
            this.Insert(index, node);
            return node;
        }

        /// <summary>在指定位置插入节点</summary>
        public void Insert(int index, TreeGridNode node)
        {
            if (node.Parent != null)
            {
                node.Parent.Nodes.Remove(node);
            }
            node.Parent = this.owner;
            this.list.Insert(index, node);
            node.EnsureCells(this.owner.Grid);
            if (this.owner.IsShown && this.owner.IsExpanded)
            {
                int rowIndex = index == 0 ? this.owner.RowIndex + 1 : this.list[index - 1].LastRowIndex + 1;
                node.InsertRows(rowIndex);
            }
            else if (this.owner.Grid != null && this.owner.RowIndex >= 0)
            {
                this.owner.Grid.InvalidateRow(this.owner.RowIndex);
            }
        }

        /// <summary>移除节点</summary>
        public bool Remove(TreeGridNode node)
        {
            if (!this.list.Contains(node))
            {
                return false;
            }
            node.RemoveRows();
            this.list.Remove(node);
            node.Parent = null;
            return true;
        }

        /// <summary>移除指定位置的节点</summary>
        public void RemoveAt(int index)
        {
            this.Remove(this.list[index]);
        }

        /// <summary>移除全部节点</summary>
        public void Clear()
        {
            while (this.list.Count > 0)
            {
                this.RemoveAt(this.list.Count - 1);
            }
        }

        public TreeGridNode this[int index]
        {
            get { return this.list[index]; }
            set { throw new NotSupportedException(); }
        }

        public int Count
        {
            get { return this.list.Count; }
        }

        public int IndexOf(TreeGridNode node)
        {
            return this.list.IndexOf(node);
        }

        public bool Contains(TreeGridNode node)
        {
            return this.list.Contains(node);
        }

        public void CopyTo(TreeGridNode[] array, int arrayIndex)
        {
            this.list.CopyTo(array, arrayIndex);
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public IEnumerator<TreeGridNode> GetEnumerator()
        {
            return ((IEnumerable<TreeGridNode>)this.list.ToArray()).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #region IList

        int IList.Add(object value)
        {
            this.Add((TreeGridNode)value);
            return this.list.Count - 1;
        }

        bool IList.Contains(object value)
        {
            return this.list.Contains(value as TreeGridNode);
        }

        int IList.IndexOf(object value)
        {
            return this.list.IndexOf(value as TreeGridNode);
        }

        void IList.Insert(int index, object value)
        {
            this.Insert(index, (TreeGridNode)value);
        }

        void IList.Remove(object value)
        {
            this.Remove(value as TreeGridNode);
        }

        object IList.this[int index]
        {
            get { return this.list[index]; }
            set { throw new NotSupportedException(); }
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)this.list).CopyTo(array, index);
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        object ICollection.SyncRoot
        {
            get { return this; }
        }

        #endregion
    }

    /// <summary>
    /// 树形表格的树列：按层级缩进并绘制展开/收起标记
    /// </summary>
    public class TreeGridColumn : DataGridViewTextBoxColumn
    {
        public TreeGridColumn()
        {
            this.CellTemplate = new TreeGridCell();
        }

        /// <summary>节点的默认图片</summary>
        public Image DefaultNodeImage { get; set; }

        public override object Clone()
        {
            TreeGridColumn column = (TreeGridColumn)base.Clone();
            column.DefaultNodeImage = this.DefaultNodeImage;
            return column;
        }
    }

    /// <summary>
    /// 树列的单元格
    /// </summary>
    public class TreeGridCell : DataGridViewTextBoxCell
    {
        private const int IndentWidth = 16;
        private const int GlyphWidth = 9;

        /// <summary>展开/收起标记右边界相对单元格左边的距离</summary>
        internal static int GlyphRight(TreeGridNode node)
        {
            return (node.Level - 1) * IndentWidth + GlyphWidth + 8;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            TreeGridNode node = this.OwningRow as TreeGridNode;
            Image image = node == null ? null : ((TreeGridColumn)this.OwningColumn).DefaultNodeImage;
            int indent = node == null ? 0 : GlyphRight(node) + (image == null ? 0 : image.Width + 2);
            Padding padding = cellStyle.Padding;
            cellStyle.Padding = new Padding(padding.Left + indent, padding.Top, padding.Right, padding.Bottom);
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            cellStyle.Padding = padding;
            if (node == null)
            {
                return;
            }
            if (node.HasChildren)
            {
                Rectangle glyph = new Rectangle(cellBounds.Left + GlyphRight(node) - GlyphWidth - 4, cellBounds.Top + (cellBounds.Height - GlyphWidth) / 2, GlyphWidth - 1, GlyphWidth - 1);
                graphics.FillRectangle(Brushes.White, glyph);
                graphics.DrawRectangle(Pens.Gray, glyph);
                int middle = glyph.Top + glyph.Height / 2;
                graphics.DrawLine(Pens.Black, glyph.Left + 2, middle, glyph.Right - 2, middle);
                if (!node.IsExpanded)
                {
                    int center = glyph.Left + glyph.Width / 2;
                    graphics.DrawLine(Pens.Black, center, glyph.Top + 2, center, glyph.Bottom - 2);
                }
            }
            if (image != null)
            {
                graphics.DrawImage(image, cellBounds.Left + GlyphRight(node), cellBounds.Top + (cellBounds.Height - image.Height) / 2);
            }
        }
    }
}
