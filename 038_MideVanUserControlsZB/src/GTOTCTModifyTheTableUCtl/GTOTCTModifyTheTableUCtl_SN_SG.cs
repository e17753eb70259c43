/*
 * Shows an editable tree grid of item number, original content and replacement content, loaded
 * from an XML file under a user temp directory. Each edit, row insert and row delete is mirrored
 * into the table element "ctlTable_0" of an attached WebBrowser page by calling page scripts. Set
 * UserTempFilePath before calling BindXml2GTOTCTModifyTheTable, and set WbZBWJ to turn on
 * mirroring. If no page is attached, the grid still changes and the change is still flagged.
 * isAddEvent stops CellValueChanged from firing while blank rows are inserted, and every edit path
 * sets hasChanges for the host to read and reset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MideVan.UserControls.ZB.GTOTCTModifyTheTableUCtl
{
    public partial class GTOTCTModifyTheTableUCtl_SN_SG : UserControl
    {
        public GTOTCTModifyTheTableUCtl_SN_SG()
        {
            InitializeComponent();
            // The XML path is this prefix plus a fixed relative name, so UserTempFilePath must be
            // set before binding.
            userTempFilePath = string.Empty;
        }

        #region 初始化构建Xml
        /// <summary>
        /// 将Xml绑定到界面的GTOTCTModifyTheTableTreeGridView控件上
        /// </summary>
        public void BindXml2GTOTCTModifyTheTable()
        {
            MideVan.Common.XmlFile xmlFile = new MideVan.Common.XmlFile();
            // The prefix and file name are joined with plain concatenation, so the prefix must
            // carry its own trailing separator if one is needed.
            xmlFile.BindXml2TreeGridView(tgvGTOTCTModifyTheTable, userTempFilePath + Common.AbsolutePath.GTOTCTModifyTheTableXML, true);
        }
        #endregion

        #region tgvGTOTCTModifyTheTable事件

        /// <summary>
        /// 使鼠标右键能选中单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tgvGTOTCTModifyTheTable_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex >= 0 skips the header row. Selecting the right-clicked cell matters because
            // the add and delete menu items find their target row from SelectedCells.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                //再选择其他控件时清空已经选中的单元格
                tgvGTOTCTModifyTheTable.ClearSelection();
                tgvGTOTCTModifyTheTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        /// <summary>
        /// 表格值已更改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tgvGTOTCTModifyTheTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Blank rows inserted from the menu raise this event too; returning here keeps those
            // inserts from being sent to the page as cell edits.
            if (isAddEvent) { return; }

            //更新界面表格
            if (wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null)
            {
                // With no page attached the edit is not mirrored, but it is still flagged.
                hasChanges = true;
                return;
            }

            string fileName = "ctlTable_0";
            // Page rows are counted as the children of the first child of ctlTable_0. When the
            // grid has more rows than the page, a page row is inserted at e.RowIndex + 1 before
            // the cell is written.
            if (tgvGTOTCTModifyTheTable.Rows.Count > wbZBWJ.Document.GetElementById(fileName).Children[0].Children.Count)
            {
                wbZBWJ.Document.InvokeScript("insertTableTr", new object[] { fileName, e.RowIndex + 1, tgvGTOTCTModifyTheTable.Columns.Count });
            }

            // The grid row index is shifted by one and the column index is passed unchanged. For
            // example, editing column 2 of grid row 3 sends ("ctlTable_0", 4, 2, text).
            wbZBWJ.Document.InvokeScript("modifyByTableCellName", new object[] 
            {
                fileName,
                e.RowIndex + 1,
                e.ColumnIndex,
                tgvGTOTCTModifyTheTable.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString()
            });

            //设置已经有更改
            hasChanges = true;
        }

        /// <summary>
        /// 单元格内容点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tgvGTOTCTModifyTheTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 3 is the colModify button column, and only clicks there are forwarded to
            // subscribers, with the grid as sender.
            if (e.ColumnIndex == 3 && CellContentClickEvent != null)
                CellContentClickEvent(sender, e);
        }

        #endregion

        #region 菜单栏事件

        /// <summary>
        /// 添加行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            //当数据为空的时候，调用无参的添加
            if (tgvGTOTCTModifyTheTable.Rows.Count == 0 || tgvGTOTCTModifyTheTable.SelectedCells.Count == 0)
            {
                // With an empty grid or no selection, a top-level row with three empty cells is
                // appended at the end.
                isAddEvent = true;
                this.tgvGTOTCTModifyTheTable.Nodes.Add(new object[] { "", "", "" });
                isAddEvent = false;

                //更新界面表格
                if (wbZBWJ != null &&
                    !wbZBWJ.IsDisposed &&
                    wbZBWJ.Document != null &&
                    tgvGTOTCTModifyTheTable.Rows.Count >= wbZBWJ.Document.GetElementById("ctlTable_0").Children[0].Children.Count)
                {
                    // The appended row goes after the last page row; for an empty grid that is page row 1.
                    wbZBWJ.Document.InvokeScript("insertTableTr", new object[] { "ctlTable_0", tgvGTOTCTModifyTheTable.Rows.Count, tgvGTOTCTModifyTheTable.Columns.Count });
                }
                hasChanges = true;
                return;
            }

            int index = 0;
            // The target row comes from the first selected row if one exists, and otherwise from
            // the first selected cell.
            if (tgvGTOTCTModifyTheTable.SelectedRows.Count == 0)
                index = tgvGTOTCTModifyTheTable.SelectedCells[0].RowIndex;
            else
                index = tgvGTOTCTModifyTheTable.SelectedRows[0].Cells[0].RowIndex;

            MideVan.Common.TreeGridNode parentNode = (MideVan.Common.TreeGridNode)tgvGTOTCTModifyTheTable.Rows[index];

            isAddEvent = true;
            // The new blank node is inserted as the next sibling of the selected node, under the
            // same parent.
            parentNode.Parent.Nodes.Insert(parentNode.Index + 1, new object[] { "", "" });
            isAddEvent = false;

            // Collapsing and then expanding refreshes how the selected node's children are shown.
            parentNode.Collapse();
            parentNode.Expand();

            if (parentNode.Level == 1)
            {
                // An expanded top-level node shows its children between itself and the new
                // sibling, so the page index skips past them. For example, with row 2 selected and
                // 3 children, index becomes 5 and insertTableTr receives 6.
                index += parentNode.Nodes.Count;
            }

            //更新界面表格
            if (wbZBWJ != null &&
                !wbZBWJ.IsDisposed &&
                wbZBWJ.Document != null &&
                tgvGTOTCTModifyTheTable.Rows.Count >= wbZBWJ.Document.GetElementById("ctlTable_0").Children[0].Children.Count)
            {
                wbZBWJ.Document.InvokeScript("insertTableTr", new object[] { "ctlTable_0", index + 1, tgvGTOTCTModifyTheTable.Columns.Count });
            }
            hasChanges = true;
        }

        /// <summary>
        /// 删除行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // Deleting with no rows or no selection does nothing.
            if (tgvGTOTCTModifyTheTable.Rows.Count == 0 || tgvGTOTCTModifyTheTable.SelectedCells.Count == 0) { return; }

            //获取选择的行号，并删除Row
            int index = 0;
            if (tgvGTOTCTModifyTheTable.SelectedRows.Count == 0)
                index = tgvGTOTCTModifyTheTable.SelectedCells[0].RowIndex;
            else
                index = tgvGTOTCTModifyTheTable.SelectedRows[0].Cells[0].RowIndex;
            MideVan.Common.TreeGridNode selectedNode = (MideVan.Common.TreeGridNode)tgvGTOTCTModifyTheTable.Rows[index];

            //表格控件的删除
            if (selectedNode.HasChildren)
            {
                // For each removed child, removeTableTr is sent at index + 1, the page position
                // just after the selected row.
                foreach (MideVan.Common.TreeGridNode node in selectedNode.Nodes)
                {
                    selectedNode.Nodes.Remove(node);

                    //更新界面表格
                    if (wbZBWJ != null &&
                        !wbZBWJ.IsDisposed &&
                        wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("removeTableTr", new object[] { "ctlTable_0", index + 1});
                    }
                }
            }

            // Non-top-level nodes are removed from their parent, and top-level nodes are removed
            // from the grid's own Nodes.
            if (selectedNode.Level != 1)
            {
                MideVan.Common.TreeGridNode node = selectedNode.Parent;
                node.Nodes.Remove(selectedNode);
            }
            else
            {
                this.tgvGTOTCTModifyTheTable.Nodes.Remove(selectedNode);
            }

            //更新界面表格
            if (wbZBWJ != null &&
                !wbZBWJ.IsDisposed &&
                wbZBWJ.Document != null)
            {
                // Removes the page row of the selected node itself, after its children's rows have
                // been removed.
                wbZBWJ.Document.InvokeScript("removeTableTr", new object[] { "ctlTable_0", index + 1});
            }
            hasChanges = true;
        }
        #endregion

        #region public

        /// <summary>
        /// Raised only for content clicks in column 3.
        /// </summary>
        public event EventHandler CellContentClickEvent;

        /// <summary>
        /// 网页
        /// </summary>
        public WebBrowser WbZBWJ
        {
            // Write-only. While this is null or disposed, or has no Document, grid changes are not
            // sent to the page.
            set { wbZBWJ = value; }
        }

        /// <summary>
        /// 用户临时文件根目录
        /// </summary>
        public string UserTempFilePath
        {
            set { userTempFilePath = value; }
        }

        /// <summary>
        /// 对应XML的TreeGridTable
        /// </summary>
        public MideVan.Common.TreeGridView GTOTCTModifyTheTableTreeGridView
        {
            get { return tgvGTOTCTModifyTheTable; }
        }

        /// <summary>
        /// 标示数据是否已经存在更改
        /// </summary>
        public bool HasChanges
        {
            // Cell edits set this, and so do adding and deleting rows.
            get { return hasChanges; }
            // Setting this to false lets the host clear the flag.
            set { hasChanges = value; }
        }

        public bool IsReadOnly
        {
            set
            {
                // Setting false restores the context menu but does not change the label row's
                // height back.
                tgvGTOTCTModifyTheTable.ReadOnly = value;
                // The menu is removed for a read-only grid and restored for an editable one.
                tgvGTOTCTModifyTheTable.ContextMenuStrip = value ? null : cmsGTOTCTModifyTheTable;
                if (value)
                {
                    tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    // Height 0 on row style 1 hides the red hint label row.
                    tableLayoutPanel1.RowStyles[1].Height = 0;
                }
            }
        }
        #endregion

        #region private

        /// <summary>
        /// 网页
        /// </summary>
        private WebBrowser wbZBWJ;

        /// <summary>
        /// 标示数据是否已经存在更改
        /// </summary>
        private bool hasChanges;

        /// <summary>
        /// 控制是否添加事件代码
        /// </summary>
        private bool isAddEvent;

        /// <summary>
        /// The directory prefix joined to the XML file name in BindXml2GTOTCTModifyTheTable.
        /// </summary>
        private string userTempFilePath;

        #endregion

    }
}
