/*
 * Shows a tree grid of numbered items with their old and refined text and a modify button, and
 * mirrors every edit, row addition and deletion into an HTML table with id "yjyxCfrq" in the
 * WebBrowser given through WbZBWJ. It does this by calling the page scripts AddTblRow, modifyTable
 * and DeleteTblRow with 1-based row positions. Each edit, add and delete path sets hasChanges,
 * which callers read or reset through HasChanges. The isAddEvent flag keeps CellValueChanged from
 * syncing while nodes are being inserted. BindXml2QUATERIXDetailedTable builds its file path from
 * userTempFilePath, so UserTempFilePath should be set before it is called.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ConstSetting = MideVan.ConstSetting.Const;

namespace MideVan.UserControls.ZB.QUATERIXDetailedTableUCtl
{
    using ConstSetting = MideVan.ConstSetting.ConstSetting;

    public partial class QUATERIXDetailedTableUCtl_GY_SL : UserControl
    {
        /// <summary>
        /// Raised only for clicks in column index 3, which is colModify, the fourth column in the
        /// grid.
        /// </summary>
        public event EventHandler CellContentClickEvent;

        private WebBrowser wbZBWJ;
        /// <summary>
        /// Nothing in this class sets this back to false; only the HasChanges setter can clear it.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// True only while menuItemAdd_Click inserts a node, so that cell values written during the
        /// insert are not sent to the page.
        /// </summary>
        private bool isAddEvent;
        private string userTempFilePath;

        public QUATERIXDetailedTableUCtl_GY_SL()
        {
            InitializeComponent();
            // Until UserTempFilePath is set, the XML path built in BindXml2QUATERIXDetailedTable
            // consists of the extension alone.
            this.userTempFilePath = string.Empty;
        }

        /// <summary>
        /// 在鼠标右键点击行上，选中此行（类似Windows资源管理器效果）
        /// </summary>
        private void tgvQUATERIXDetailedTable_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex >= 0 excludes the column header row, and ColumnIndex > -1 excludes the row
            // header cell.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                this.tgvQUATERIXDetailedTable.ClearSelection();
                this.tgvQUATERIXDetailedTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;    
            }
        }

        private void tgvQUATERIXDetailedTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!isAddEvent)
            {
                if (wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null) { hasChanges = true; return; }
                string strFormID = "yjyxCfrq";

                // The page's row count is the number of children of the table's first child
                // element. When the grid has more rows, a page row is added first; for example,
                // grid row 0 maps to page position 1.
                if (tgvQUATERIXDetailedTable.Rows.Count > wbZBWJ.Document.GetElementById(strFormID).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("AddTblRow", new object[] { strFormID, e.RowIndex + 1 });
                }
                
                // EditedFormattedValue supplies the text as it is shown in the cell. The column
                // index is passed 0-based, but the row position is 1-based.
                wbZBWJ.Document.InvokeScript("modifyTable", new object[] { strFormID, e.RowIndex + 1, e.ColumnIndex, tgvQUATERIXDetailedTable.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });
                

                // Edits made with no page set the flag before the early return above, and adding or
                // deleting rows sets it too.
                hasChanges = true;
            }
        }

        private void tgvQUATERIXDetailedTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                if (CellContentClickEvent != null)
                {
                    CellContentClickEvent(sender, e);
                }
            }
        }

        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            string strFormID = "yjyxCfrq";
            // With an empty grid or no selection, a top-level node with empty cells is appended at
            // the end.
            if (this.tgvQUATERIXDetailedTable.Rows.Count == 0 || this.tgvQUATERIXDetailedTable.SelectedCells.Count == 0)
            {
                isAddEvent = true;
                this.tgvQUATERIXDetailedTable.Nodes.Add("", "", "");
                isAddEvent = false;
                // A page row is added at the new last grid position only if the page does not
                // already have more rows than the grid.
                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null && tgvQUATERIXDetailedTable.Rows.Count >= wbZBWJ.Document.GetElementById(strFormID).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("AddTblRow", new object[] { strFormID, tgvQUATERIXDetailedTable.Rows.Count });
                }
                hasChanges = true;
                return;
            }

            // The anchor row is taken from the first selected row if there is one, otherwise from
            // the first selected cell.
            int rowNO;
            if (this.tgvQUATERIXDetailedTable.SelectedRows.Count == 0)
            {
                rowNO = this.tgvQUATERIXDetailedTable.SelectedCells[0].RowIndex;
            }
            else
            {
                rowNO = this.tgvQUATERIXDetailedTable.SelectedRows[0].Cells[0].RowIndex;
            }            
            MideVan.Common.TreeGridNode thisNode = (MideVan.Common.TreeGridNode)this.tgvQUATERIXDetailedTable.Rows[rowNO];

            isAddEvent = true;
            // The new sibling goes directly after the current node under the same parent. Collapse
            // and Expand then refresh the displayed rows.
            thisNode.Parent.Nodes.Insert(thisNode.Index + 1, "", "");
            isAddEvent = false; 
            thisNode.Collapse();
            thisNode.Expand();

            if (thisNode.Level == 1) // 二级节点，定为最后行
            {
                // Expanded children sit between the node and its new sibling. For example, a node
                // at grid row 2 with 3 children gives rowNO 5 and AddTblRow position 6.
                rowNO = rowNO + thisNode.Nodes.Count;
            }
            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null && tgvQUATERIXDetailedTable.Rows.Count >= wbZBWJ.Document.GetElementById(strFormID).Children[0].Children.Count)
            {
                wbZBWJ.Document.InvokeScript("AddTblRow", new object[] { strFormID, rowNO + 1 });
            }
            hasChanges = true;
        }

        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            if (this.tgvQUATERIXDetailedTable.Rows.Count == 0 || this.tgvQUATERIXDetailedTable.SelectedCells.Count == 0)
            {
                return;
            }

            string strFormID = "yjyxCfrq";

            int rowNO;

            if (this.tgvQUATERIXDetailedTable.SelectedRows.Count == 0)
            {
                rowNO = this.tgvQUATERIXDetailedTable.SelectedCells[0].RowIndex;
            }
            else
            {
                rowNO = this.tgvQUATERIXDetailedTable.SelectedRows[0].Cells[0].RowIndex;
            }

            MideVan.Common.TreeGridNode thisNode = (MideVan.Common.TreeGridNode)this.tgvQUATERIXDetailedTable.Rows[rowNO];
            // For each child removed, the page row at the same position rowNO + 1 is deleted once.
            if (thisNode.HasChildren)
            {
                // 删除所有下级节点
                foreach (MideVan.Common.TreeGridNode childNode in thisNode.Nodes)
                {
                    thisNode.Nodes.Remove(childNode);

                    if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("DeleteTblRow", new object[] { strFormID, rowNO + 1 });
                    }
                }
            }

            // Level 1 nodes belong to the grid's root collection, so they are removed there; other
            // nodes are removed from their parent.
            if (thisNode.Level != 1)
            {
                MideVan.Common.TreeGridNode parent = thisNode.Parent;
                parent.Nodes.Remove(thisNode);
            }
            else
            {
                this.tgvQUATERIXDetailedTable.Nodes.Remove(thisNode);
            }

            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                // This removes the node's own page row at the same position that was used for its
                // children.
                wbZBWJ.Document.InvokeScript("DeleteTblRow", new object[] { strFormID, rowNO + 1 });
            }
            hasChanges = true;
        }

        /// <summary>
        /// 显示文档的浏览器控件，表格的修改会同步到其中
        /// </summary>
        public WebBrowser WbZBWJ
        {
            // A null or disposed browser, or one with no document, turns off page sync; edits then
            // only set hasChanges.
            set { wbZBWJ = value; }
        }

        /// <summary>
        /// 用户文件所在目录
        /// </summary>
        public string UserTempFilePath
        {
            set { userTempFilePath = value; }
        }

        /// <summary>
        /// 该控件
        /// </summary>
        public MideVan.Common.TreeGridView QUATERIXDetailedTableTreeGridView
        {
            get { return tgvQUATERIXDetailedTable; }
        }

        /// <summary>
        /// 是否更改过
        /// </summary>
        public bool HasChanges
        {
            get { return hasChanges; }
            set { hasChanges = value; }
        }

        /// <summary>
        /// Setting true makes the grid read-only, removes the context menu, shrinks the hint row to
        /// zero height and hides colModify. Setting false restores editing and the menu, but leaves
        /// the hint row and colModify as they are.
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                this.tgvQUATERIXDetailedTable.ReadOnly = value;
                this.tgvQUATERIXDetailedTable.ContextMenuStrip = value ? null : this.cmstableQUATERIXDetailedTable;
                if (value == true)
                {
                    this.tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    this.tableLayoutPanel1.RowStyles[1].Height = 0F;
                    this.colModify.Visible = false;
                }
            }
        }

        /// <summary>
        /// 将XML读到tgvQUATERIXDetailedTable中
        /// </summary>
        public void BindXml2QUATERIXDetailedTable()
        {
            MideVan.Common.XmlFile xmlFile = new MideVan.Common.XmlFile();
            // The file read is userTempFilePath followed by ConstSetting.TempXmlFileExtName.
            xmlFile.BindXml2TreeGridView(tgvQUATERIXDetailedTable, this.userTempFilePath + ConstSetting.TempXmlFileExtName, true);
        }
    }
}
