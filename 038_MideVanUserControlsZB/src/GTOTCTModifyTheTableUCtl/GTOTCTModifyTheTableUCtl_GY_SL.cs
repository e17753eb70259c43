/*
 * Shows a tree grid of item rows with number, old name, new name and a modify button, and copies
 * row edits, inserts and deletes into the HTML table "gytable_sp8" of a hosted WebBrowser by
 * calling page scripts. Grid row r maps to HTML row r + 1 in every script call. The handlers share
 * three fields: the browser, the change flag and a guard flag that silences value-change handling
 * while rows are inserted. Without a browser or a loaded document, only the grid and the change
 * flag are updated. BindXml2GTOTCTModifyTheTable reads from the directory in UserTempFilePath, so
 * that property is set first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.GTOTCTModifyTheTableUCtl
{
    /// <summary>
    /// 国土调查图斑对照表
    /// </summary>
    public partial class GTOTCTModifyTheTableUCtl_GY_SL : UserControl
    {
        /// <summary> 修改 </summary>
        public event EventHandler CellContentClickEvent;
        /// <summary>
        /// 初始化国土调查图斑对照表的新实例
        /// </summary>
        public GTOTCTModifyTheTableUCtl_GY_SL()
        {
            InitializeComponent();
            userTempFilePath = string.Empty;
        }
        #region 属性及字段
        /// <summary>
        /// Optional; every script call below first checks that it is non-null, not disposed and has
        /// a Document.
        /// </summary>
        private WebBrowser wbZBWJ;
        /// <summary>
        /// Set by every edit, insert and delete path here; nothing in this class clears it, so
        /// callers reset it through the setter.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// True only around node inserts, so CellValueChanged ignores the value changes they raise.
        /// </summary>
        private bool isAddEvent;
        private string userTempFilePath;

        /// <summary>
        /// 浏览器控件
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set { wbZBWJ = value; }
        }
        /// <summary>
        /// 任务书文件XML文件存储目录
        /// </summary>
        public string UserTempFilePath
        {
            set { userTempFilePath = value; }
        }
        /// <summary>
        /// 图斑对照表控件
        /// </summary>
        public TreeGridView GTOTCTModifyTheTableTreeGridView
        {
            get { return tgvGTOTCTModifyTheTable; }
        }
        /// <summary>
        /// 是否被用户修改过
        /// </summary>
        public bool HasChanges
        {
            get { return hasChanges; }
            set { hasChanges = value; }
        }
        /// <summary>
        /// 用户控件是否只读
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                this.tgvGTOTCTModifyTheTable.ReadOnly = value;
                // The menu is removed for true and restored for false.
                this.tgvGTOTCTModifyTheTable.ContextMenuStrip = value ? null : this.cmsGTOTCTModifyTheTable;
                // Only true hides the legend row and the modify column; a later false restores the
                // menu and editing but not these two.
                if (value == true)
                {
                    this.tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    this.tableLayoutPanel1.RowStyles[1].Height = 0;
                    this.colModify.Visible = false;
                }
            }
        }
        #endregion

        #region 申明控件所绑定的Xml绑定源
        /// <summary>
        /// 绑定XML文件到图斑对照表
        /// </summary>
        public void BindXml2GTOTCTModifyTheTable()
        {
            XmlFile xmlF = new XmlFile();
            // The file name is appended with no separator, so the directory value must end with
            // its own separator; with the empty default the bare name is used.
            string sPathFile = userTempFilePath + @"ZBSTemp.xml";
            xmlF.BindXml2TreeGridView(tgvGTOTCTModifyTheTable,sPathFile, true);
        }
        #endregion

        #region 申明点击图斑对照表相关委托事件
        private void tgvGTOTCTModifyTheTable_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click on a body cell selects just that cell, so the menu handlers, which
            // read SelectedCells[0], act on the clicked row.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                tgvGTOTCTModifyTheTable.ClearSelection();
                tgvGTOTCTModifyTheTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }
        #endregion

        #region 申明单元格值改变事件
        /// <summary>
        /// 单元格值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tgvGTOTCTModifyTheTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            //“增加”和“删除”操作也会引发该事件。
            if (this.isAddEvent) return;

            if (this.wbZBWJ == null || this.wbZBWJ.IsDisposed ||
                this.wbZBWJ.Document == null)
            {
                this.hasChanges = true;
                return;
            }

            string tableId = "gytable_sp8";

            //增行和删行都会引发改表格的CellValueChanged事件，只有当操作是编辑操作时，才设置HasChanges值。
            if (this.tgvGTOTCTModifyTheTable.Rows.Count > this.wbZBWJ.Document.GetElementById(tableId).Children[0].Children.Count)
            {
                this.wbZBWJ.Document.InvokeScript(LSConst.HtmlConst.AddHTMLRow, new object[] { tableId, e.RowIndex + 1 });
            }
            // Writes the cell's edited text into the same column index of HTML row e.RowIndex + 1.
            this.wbZBWJ.Document.InvokeScript(LSConst.HtmlConst.SetHtmlCellValue,
                     new object[] { tableId, e.RowIndex + 1, e.ColumnIndex,
                 this.tgvGTOTCTModifyTheTable.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });
            // With no browser or document loaded, edits stay in the grid and the flag is set
            // before the early return above.
            this.hasChanges = true;
        }

        #endregion

        #region 申明点击控件内容单元格切换分屏显示或刷新相关页面的委托事件
        /// <summary>
        /// 切换分屏显示及设置最左边的页面内容到右边相应的单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tgvGTOTCTModifyTheTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 3 is the modify button column; the grid and the original args are passed on,
            // so subscribers read the row from e.RowIndex.
            if (e.ColumnIndex == 3 && CellContentClickEvent != null)
            {
                CellContentClickEvent(sender, e);
            }
        }

        #endregion

        #region 申明右键菜单增行/删行相关委托事件
        /// <summary>
        /// 增行的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            string tableId = "gytable_sp8";
            // With no rows or no selection, a top-level node with three empty values is appended
            // at the end.
            if (tgvGTOTCTModifyTheTable.Rows.Count == 0 || tgvGTOTCTModifyTheTable.SelectedCells.Count == 0)
            {
                this.isAddEvent = true;
                tgvGTOTCTModifyTheTable.Nodes.Add(new object[] { "", "", "" });
                this.isAddEvent = false;

                if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null &&
                    tgvGTOTCTModifyTheTable.Rows.Count >= this.wbZBWJ.Document.GetElementById(tableId).Children[0].Children.Count)
                {
                    // The new row is last, so the row count is its one-based HTML position.
                    this.wbZBWJ.Document.InvokeScript(LSConst.HtmlConst.AddHTMLRow, new object[] { tableId, tgvGTOTCTModifyTheTable.Rows.Count });
                }

                this.hasChanges = true;
                return;
            }

            int rowIndex = 0;
            // Full-row and single-cell selection both give the first selected row.
            if (tgvGTOTCTModifyTheTable.SelectedRows.Count == 0)
            {
                rowIndex = tgvGTOTCTModifyTheTable.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = tgvGTOTCTModifyTheTable.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode currentNode = (TreeGridNode)tgvGTOTCTModifyTheTable.Rows[rowIndex];

            this.isAddEvent = true;
            // The new sibling goes directly after the current node under the same parent.
            currentNode.Parent.Nodes.Insert(currentNode.Index + 1, "", "");
            this.isAddEvent = false;

            // The current node ends up expanded, so its children occupy the rows right after it.
            currentNode.Collapse();
            currentNode.Expand();
            //序号如果是一级则多加行获取最大值
            if (currentNode.Level == 1)
            {
                // Skips past those children to the new sibling's row; e.g. a level-1 node at row 2
                // with 3 children gives rowIndex 5, so HTML row 6 is added, matching the sibling's
                // grid row 6.
                rowIndex = rowIndex + currentNode.Nodes.Count;

            }


            if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null &&
                tgvGTOTCTModifyTheTable.Rows.Count >= this.wbZBWJ.Document.GetElementById(tableId).Children[0].Children.Count)
            {
                this.wbZBWJ.Document.InvokeScript(LSConst.HtmlConst.AddHTMLRow, new object[] { tableId, rowIndex + 1 });
            }

            this.hasChanges = true;
        }

        /// <summary>
        /// 删除选中的行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // With nothing to delete, the change flag is left as it was.
            if (tgvGTOTCTModifyTheTable.Rows.Count == 0 || tgvGTOTCTModifyTheTable.SelectedCells.Count == 0)
            {
                return;
            }

            string tableId = "gytable_sp8";
            int rowIndex = 0;
            if (tgvGTOTCTModifyTheTable.SelectedRows.Count == 0)
            {
                rowIndex = tgvGTOTCTModifyTheTable.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = tgvGTOTCTModifyTheTable.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode currentNode = (TreeGridNode)tgvGTOTCTModifyTheTable.Rows[rowIndex];

            // Each call deletes HTML row rowIndex + 1, the parent's own position, and later rows
            // shift up; with the call after the removal, children count plus one HTML rows go,
            // e.g. a node with 2 children removes 3 rows.
            if (currentNode.HasChildren)
            {
                foreach (TreeGridNode node in currentNode.Nodes)
                {
                    currentNode.Nodes.Remove(node);

                    if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
                    {
                        this.wbZBWJ.Document.InvokeScript(LSConst.HtmlConst.DelHTMLRow, new object[] { tableId, rowIndex + 1 });
                    }
                }
            }

            // Level-1 nodes sit in the grid's own node list; deeper nodes are removed through
            // their parent.
            if (currentNode.Level != 1)
            {
                TreeGridNode parentNode = currentNode.Parent;
                parentNode.Nodes.Remove(currentNode);
            }
            else
            {
                tgvGTOTCTModifyTheTable.Nodes.Remove(currentNode);
            }

            if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
            {
                this.wbZBWJ.Document.InvokeScript(LSConst.HtmlConst.DelHTMLRow, new object[] { tableId, rowIndex + 1 });
            }

            this.hasChanges = true;
        }
        #endregion
    }
}
