/*
 * Shows a tree grid of item codes with before and after text and a button column, and mirrors each
 * row change into an HTML table inside a WebBrowser that the host supplies through WbZBWJ. Cell
 * edits and the insert and delete menu items change the grid first, then call the page scripts
 * AddRow, UpdateRowColumnValue and DeleteRow with the table id built from
 * VariableManage.DigitalTable_ModifyTablePrefix plus "1" and a one-based row position. isAddEvent
 * is raised around grid inserts made in code, so the empty cells they create are not pushed to the
 * page. UserTempFilePath must be set before BindXml2GTOTCTModifyTheTable, which fills the grid
 * from an XML file in that folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.GTOTCTModifyTheTableUCtl
{
    public partial class GTOTCTModifyTheTableUCtl_DZ_GL : UserControl
    {
        /// <summary>
        /// Raised only for clicks in column index 3, the button column; the grid's sender and event
        /// args are passed on unchanged.
        /// </summary>
        public event EventHandler CellContentClickEvent;

        /// <summary>
        /// 构造函数
        /// </summary>
        public GTOTCTModifyTheTableUCtl_DZ_GL()
        {
            userTempFilePath = string.Empty;
            InitializeComponent();
        }

        /// <summary>
        /// A right-click on a data cell moves the selection to that cell, so the context menu's
        /// insert and delete act on the clicked row; index -1 (header row or row header) is
        /// excluded.
        /// </summary>
        private void tgvGTOTCTModifyTheTable_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //右键选中
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                tgvGTOTCTModifyTheTable.ClearSelection();
                tgvGTOTCTModifyTheTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        /// <summary>
        /// 单元格值改变时
        /// </summary>
        private void tgvGTOTCTModifyTheTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!isAddEvent)
            {
                // Without a loaded document the edit stays in the grid only; hasChanges is still
                // set.
                if (wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null)
                {
                    hasChanges = true;
                    return;
                }
                string tableId = VariableManage.DigitalTable_ModifyTablePrefix + "1";//修改根表
                // When the grid holds more rows than the page table's first child element has
                // children, a page row is added at position e.RowIndex + 1 first, so the update
                // has a row to write to; e.g. grid 5 rows, page 4, edit in row 4 gives
                // AddRow(tableId, 5).
                if (tgvGTOTCTModifyTheTable.Rows.Count > wbZBWJ.Document.GetElementById(tableId).Children[0].Children.Count)
                {
                    //新增行
                    wbZBWJ.Document.InvokeScript("AddRow", new object[] { tableId, e.RowIndex + 1 });
                }
                // The row is sent one-based and the column zero-based; EditedFormattedValue is the
                // text as shown in the cell.
                wbZBWJ.Document.InvokeScript("UpdateRowColumnValue", new object[] { tableId, e.RowIndex + 1, e.ColumnIndex, tgvGTOTCTModifyTheTable.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });
                // Cell edits set this, as do menu add and delete.
                hasChanges = true;
            }
        }

        /// <summary>
        /// 按钮单击时
        /// </summary>
        private void tgvGTOTCTModifyTheTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3 && CellContentClickEvent != null)
            {
                CellContentClickEvent(sender, e);
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            string tableId = VariableManage.DigitalTable_ModifyTablePrefix + "1";//修改根表
            // With an empty grid or no selection, a blank top-level node is appended at the end,
            // and the page row goes at the new grid row count; e.g. growing from 0 to 1 row gives
            // AddRow(tableId, 1).
            if (tgvGTOTCTModifyTheTable.Rows.Count == 0 || tgvGTOTCTModifyTheTable.SelectedCells.Count == 0)
            {
                isAddEvent = true;
                tgvGTOTCTModifyTheTable.Nodes.Add(new object[] { "", "", "" });
                isAddEvent = false;
                if (!(wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null))
                {
                    if (tgvGTOTCTModifyTheTable.Rows.Count >= wbZBWJ.Document.GetElementById(tableId).Children[0].Children.Count)
                    {
                        //新增行
                        wbZBWJ.Document.InvokeScript("AddRow", new object[] { tableId, tgvGTOTCTModifyTheTable.Rows.Count });
                    }
                }
                hasChanges = true;
                return;
            }
            int rowindex = 0;
            // With no whole row selected, the row of the first selected cell is used; otherwise
            // the first selected row's.
            if (tgvGTOTCTModifyTheTable.SelectedRows.Count == 0)
            {
                rowindex = tgvGTOTCTModifyTheTable.SelectedCells[0].RowIndex;
            }
            else
            {
                rowindex = tgvGTOTCTModifyTheTable.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode node = (TreeGridNode)this.tgvGTOTCTModifyTheTable.Rows[rowindex];

            isAddEvent = true;
            // The new empty node becomes the next sibling of the selected node under the same
            // parent.
            node.Parent.Nodes.Insert(node.Index + 1, "", "");
            isAddEvent = false;
            node.Collapse();
            node.Expand();
            // For a top-level node the new sibling lands after the node's children, so their count
            // is added; e.g. a node at row 2 with 3 children gives rowindex 5 and AddRow(tableId,
            // 6).
            if (node.Level == 1)
            {
                rowindex = rowindex + node.Nodes.Count;
            }
            if (!(wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null))
            {
                if (tgvGTOTCTModifyTheTable.Rows.Count >= wbZBWJ.Document.GetElementById(tableId).Children[0].Children.Count)
                {
                    //新增行
                    wbZBWJ.Document.InvokeScript("AddRow", new object[] { tableId, rowindex + 1 });
                }
            }
            hasChanges = true;
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // Returns without touching the grid, the page or hasChanges.
            if (tgvGTOTCTModifyTheTable.Rows.Count == 0 || tgvGTOTCTModifyTheTable.SelectedCells.Count == 0)
            {
                return;
            }
            string tableId = VariableManage.DigitalTable_ModifyTablePrefix + "1";//修改根表
            int rowindex = 0;
            if (tgvGTOTCTModifyTheTable.SelectedRows.Count == 0)
            {
                rowindex = tgvGTOTCTModifyTheTable.SelectedCells[0].RowIndex;
            }
            else
            {
                rowindex = tgvGTOTCTModifyTheTable.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode node = (TreeGridNode)this.tgvGTOTCTModifyTheTable.Rows[rowindex];
            // Each child removed also removes page row rowindex + 1, the row just below the
            // selected node, once per child.
            if (node.HasChildren)
            {
                foreach (TreeGridNode node1 in node.Nodes)
                {
                    node.Nodes.Remove(node1);
                    if (!(wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null))
                    {
                        //删除行
                        wbZBWJ.Document.InvokeScript("DeleteRow", new object[] { tableId, rowindex + 1 });
                    }
                }
            }
            // Child nodes are removed through their parent; level 1 nodes from the grid's own node
            // collection.
            if (node.Level !=1)
            {
                TreeGridNode pNode = node.Parent;
                pNode.Nodes.Remove(node);
            }
            else
            {
                this.tgvGTOTCTModifyTheTable.Nodes.Remove(node);
            }
            // Then the selected node's own page row, at rowindex + 1, is removed.
            if (!(wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null))
            {
                //删除行
                wbZBWJ.Document.InvokeScript("DeleteRow", new object[] { tableId, rowindex + 1 });
            }
            hasChanges = true;
        }

        #region 属性

        /// <summary>
        /// 修改表WebBrowser
        /// </summary>
        public WebBrowser WbZBWJ
        {
            // Write-only; while it is null, disposed or has no document, edits change the grid
            // alone.
            set { wbZBWJ = value; }
        }
        /// <summary>
        /// 修改表ZBW临时文件夹
        /// </summary>
        public string UserTempFilePath
        {
            set { userTempFilePath = value; }
        }
        /// <summary>
        /// 修改表TreeGridView
        /// </summary>
        public TreeGridView GTOTCTModifyTheTableTreeGridView
        {
            // Hands the host the grid itself, so its rows can be read or changed directly.
            get { return tgvGTOTCTModifyTheTable; }
        }
        /// <summary>
        /// 是否有更改
        /// </summary>
        public bool HasChanges
        {
            get { return hasChanges; }
            // The setter lets the host clear the flag; every cell edit, insert and delete that
            // goes ahead sets it again.
            set { hasChanges = value; ; }
        }
        /// <summary>
        /// 是否只读
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                tgvGTOTCTModifyTheTable.ReadOnly = value;
                // True removes the menu and false restores it. Only true hides the label row and
                // the button column.
                tgvGTOTCTModifyTheTable.ContextMenuStrip = value ? null : cmsGTOTCTModifyTheTable;
                if (value)
                {
                    tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    tableLayoutPanel1.RowStyles[1].Height = 0F;
                    colModify.Visible = false;
                }
            }
        }

        #endregion 属性

        /// <summary>
        /// 绑定改表文件
        /// </summary>
        public void BindXml2GTOTCTModifyTheTable()
        {
            XmlFile xml = new XmlFile();
            // The file path is the folder, a backslash, VariableManage.TableModifyFileName and
            // ".xml"; isAddEvent is not raised here, so any CellValueChanged fired while binding
            // is handled as an edit.
            xml.BindXml2TreeGridView(tgvGTOTCTModifyTheTable, userTempFilePath + @"\" + VariableManage.TableModifyFileName + ".xml", true);
        }

        private WebBrowser wbZBWJ;                      //修改表WebBrowser
        private bool hasChanges;                        //是否有更改
        /// <summary>
        /// True only while menuItemAdd_Click inserts nodes, making CellValueChanged skip its work.
        /// </summary>
        private bool isAddEvent;                        //是否为手动新增事件
        /// <summary>
        /// Folder holding the XML file read by BindXml2GTOTCTModifyTheTable.
        /// </summary>
        private string userTempFilePath;                //临时文件路径（仅修改表用到）
    }
}
