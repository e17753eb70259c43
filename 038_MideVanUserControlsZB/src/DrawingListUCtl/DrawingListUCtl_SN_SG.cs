/*
 * Keeps a tree-shaped drawing list grid in step with an HTML table with id "SNSG" inside a
 * WebBrowser that the host supplies. Cell edits, added nodes and deleted nodes mark the control as
 * changed. When a page document is loaded, they also call the page scripts AddTableRow,
 * ModifyTableCellVal and RemoveTableRow using 1-based row positions. The host sets WbZBWJ and
 * UserTempFilePath, then calls BindXml2DrawingList to fill the grid from a file under that path,
 * and reads or resets the dirty flag through HasChanges.
 */
using System;
using System.Windows.Forms;
using MideVan.Common;
namespace MideVan.UserControls.ZB.DrawingListUCtl
{
    public partial class DrawingListUCtl_SN_SG : UserControl
    {
        /// <summary>
        /// Stays null until the host assigns WbZBWJ; each page update first checks it for null,
        /// disposal and a loaded Document.
        /// </summary>
        private WebBrowser wbZBWJ = null;
        /// <summary>
        /// Set by every edit, add and delete in this control, but cleared only through the
        /// HasChanges setter.
        /// </summary>
        private bool hasChanges = false;
        /// <summary>
        /// Raised only around Nodes.Add calls, so the CellValueChanged events those inserts fire do
        /// not mark changes or push values to the page.
        /// </summary>
        private bool isAddEvent = false;
        private string userTempFilePath = String.Empty;
        public DrawingListUCtl_SN_SG()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 使点击到的单元格选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tgvDrawing_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //右键选中
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                // Right-clicking selects just the clicked cell, so the Add and Delete menu items
                // act on that row through SelectedCells[0]; header clicks (row or column index -1)
                // are ignored.
                tgvDrawing.ClearSelection();
                tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }
        /// <summary>
        /// 单元格值修改时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tgvDrawing_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            //增删节点时不处理
            if (!isAddEvent)
            {
                // The flag is set before the browser check, so edits still count as changes when
                // no page is loaded.
                hasChanges = true;
                //防止不能预览文件时的错误
                if (wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null) { return; }
                //表格ID
                string tableId = "SNSG";
                //不是新增行
                //每增加一行，需要增加表格行标
                if (tgvDrawing.Rows.Count > wbZBWJ.Document.GetElementById(tableId).Children[0].Children.Count)
                {
                    // A page row is added only when the grid has more rows than the first child of
                    // the table element holds. Grid row e.RowIndex maps to page row e.RowIndex +
                    // 1, so editing grid row 4 updates page row 5.
                    wbZBWJ.Document.InvokeScript("AddTableRow", new Object[] { tableId, e.RowIndex + 1, tgvDrawing.Columns.Count });
                }
                //执行JavaScript代码
                wbZBWJ.Document.InvokeScript("ModifyTableCellVal", new Object[] { tableId,
                    e.RowIndex + 1, e.ColumnIndex, tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });
            }
        }
        /// <summary>
        /// 新增按钮单击时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            //表格ID
            string tableId = "SNSG";
            //当前表格没有任何行，则直接添加一行
            if (tgvDrawing.Rows.Count == 0 || tgvDrawing.SelectedCells.Count == 0)
            {
                //设置标记，说明现在是新增节点操作
                isAddEvent = true;
                // The six empty strings give one value per column, matching the six columns
                // defined for the grid.
                TreeGridNode tgNode1 = tgvDrawing.Nodes.Add("", "", "", "", "", "");
                //取消标记，增删节点完毕
                isAddEvent = false;
                hasChanges = true;
                //判断是否表格是空的
                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null && tgvDrawing.Rows.Count >= wbZBWJ.Document.GetElementById(tableId).Children[0].Children.Count)
                {
                    // The new top-level node is appended at the end, so its page position equals
                    // the row count after the add.
                    wbZBWJ.Document.InvokeScript("AddTableRow", new Object[] { tableId, tgvDrawing.Rows.Count, tgvDrawing.Columns.Count });
                }
            }
            else
            {
                int insertIndex;
                //获取当前选中的单元格/行的行号
                if (tgvDrawing.SelectedRows.Count == 0)
                {
                    // With no full row selected, the row comes from the first selected cell;
                    // otherwise it comes from the first selected row.
                    insertIndex = tgvDrawing.SelectedCells[0].RowIndex;
                }
                else
                {
                    insertIndex = tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
                }
                // Rows of the tree grid are cast to TreeGridNode to reach Nodes, Level and Parent.
                TreeGridNode node = (TreeGridNode)tgvDrawing.Rows[insertIndex];
                //在当前行下面添加一个节点
                isAddEvent = true;
                // The new node is added as the last child of the selected one.
                TreeGridNode newNode = node.Nodes.Add("", "", "", "", "", "");
                isAddEvent = false;
                hasChanges = true;
                //将新节点添加到父节点后，该行才会变为树节点，所以需要手动伸缩整个树
                node.Collapse();
                node.Expand();
                //进行了伸缩，原来的含有子节点的节点的行号将会回缩，直接用Index属性设置会出错
                if (node.Level == 1)
                {
                    // For a top-level node, the page position is moved past its children. For
                    // example, selected row 2 with 3 children, including the new one, gives
                    // insertIndex 5 and page row 6. Deeper nodes keep the selected row's index.
                    insertIndex = insertIndex + node.Nodes.Count;
                }
                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null && tgvDrawing.Rows.Count >= wbZBWJ.Document.GetElementById(tableId).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("AddTableRow", new Object[] { tableId, insertIndex + 1, tgvDrawing.Columns.Count });
                }
            }
        }
        /// <summary>
        /// 删除按钮单击时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            //表格不为空，有行被选中
            if (tgvDrawing.Rows.Count > 0 && tgvDrawing.SelectedCells.Count > 0)
            {
                //表格ID
                string tableId = "SNSG";
                int deleteIndex;
                //获取当前选中的单元格/行的行号
                if (tgvDrawing.SelectedRows.Count == 0)
                {
                    deleteIndex = tgvDrawing.SelectedCells[0].RowIndex;
                }
                else
                {
                    deleteIndex = tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
                }
                TreeGridNode node = (TreeGridNode)tgvDrawing.Rows[deleteIndex];
                //有子节点，则删除子节点，当前行才可以删除
                if (node.HasChildren)
                {
                    //循环所有子节点，删除
                    foreach (TreeGridNode chidNode in node.Nodes)
                    {
                        // Each removed child sends one removal at the same page position,
                        // deleteIndex + 1, so the page loses one row per child before the node's
                        // own row is removed below.
                        node.Nodes.Remove(chidNode);
                        if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                        {
                            wbZBWJ.Document.InvokeScript("RemoveTableRow", new Object[] { tableId, deleteIndex + 1 });
                        }
                    }
                }
                //不是顶节点，则从父节点删除，顶节点直接删除
                if (node.Level != 1)
                {
                    TreeGridNode pNode = node.Parent;
                    // Nodes below level 1 are removed through their parent's Nodes collection,
                    // while level-1 nodes are removed from the grid's top-level Nodes.
                    pNode.Nodes.Remove(node);
                }
                else
                {
                    tgvDrawing.Nodes.Remove(node);
                }
                hasChanges = true;
                //删除web浏览器表格行
                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                {
                    wbZBWJ.Document.InvokeScript("RemoveTableRow", new Object[] { tableId, deleteIndex + 1 });
                }
            }
        }
        /// <summary>
        /// web浏览器控件
        /// </summary>
        public WebBrowser WbZBWJ
        {
            // Write-only, so the host can swap the browser or set it to null at any time; later
            // updates then skip the page.
            set { wbZBWJ = value; }
        }
        /// <summary>
        /// 临时文件路径
        /// </summary>
        public string UserTempFilePath
        {
            set { userTempFilePath = value; }
        }
        /// <summary>
        /// 获取内部表格对象
        /// </summary>
        public TreeGridView DrawingListTreeGridView
        {
            get { return tgvDrawing; }
        }
        /// <summary>
        /// 表格是否有修改
        /// </summary>
        public bool HasChanges
        {
            get { return hasChanges; }
            set { hasChanges = value; }
        }
        /// <summary>
        /// 图纸目录是否只读
        /// </summary>
        public bool IsReadOnly
        {
            set    
            {
                // Setting false clears ReadOnly only; the menu and label row changes made for true
                // stay in place.
                tgvDrawing.ReadOnly = value;
                // The context menu is dropped when read-only is set, and this setter never
                // restores it.
                if (value)
                {
                    tgvDrawing.ContextMenuStrip = null;
                    // The second layout row, which holds the red multi-user warning label, is
                    // collapsed to zero height in read-only mode.
                    tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    tableLayoutPanel1.RowStyles[1].Height = 0;
                }
            }
        }
        /// <summary>
        /// 绑定配置文件到图纸目录表格
        /// </summary>
        public void BindXml2DrawingList()
        {
            XmlFile xmlFile = new XmlFile();
            // The temp path and the constant file name are joined by plain string concatenation,
            // with no separator added.
            xmlFile.BindXml2TreeGridView(tgvDrawing, userTempFilePath + ConstantString.DRAWING_LIST_SNSG, true);
        }
    }
}
