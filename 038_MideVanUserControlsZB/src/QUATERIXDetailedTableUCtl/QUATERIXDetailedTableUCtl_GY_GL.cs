/*
 * Keeps a tree-structured grid of data-type rows in step with an HTML table in an optional
 * WebBrowser preview. Cell edits, menu inserts and menu deletes each call a page script on the
 * table with a 1-based row position, then set the dirty flag. The host sets WbZBWJ before any edit
 * is mirrored, and sets UserTempFilePath before BindXml2QUATERIXDetailedTable loads the grid. The
 * add handler and the value-changed handler share the isAddEvent flag, so rows inserted in code
 * are not echoed to the page cell by cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.PDF;

namespace MideVan.UserControls.ZB.QUATERIXDetailedTableUCtl
{
    /// <summary>
    /// 10.4.2.17 描述：数据类型明细表
    /// </summary>
    public partial class QUATERIXDetailedTableUCtl_GY_GL : UserControl
    {
        /// <summary>
        /// Preview browser supplied by the host. When it is null, disposed or has no document, grid
        /// changes only set hasChanges and are not mirrored.
        /// </summary>
        private WebBrowser wbZBWJ;

        /// <summary>
        /// Dirty flag that every edit, add and delete sets to true; only the host clears it,
        /// through HasChanges.
        /// </summary>
        private bool hasChanges;

        /// <summary>
        /// True only while menuItemAdd_Click runs its Nodes.Add or Insert call.
        /// </summary>
        private bool isAddEvent;

        /// <summary>
        /// Folder that holds the XML source. If the host never sets it, the bound path starts with
        /// the backslash separator.
        /// </summary>
        private string userTempFilePath;

        /// <summary>
        /// Raised only for clicks in column index 3, the colModify button column, with the grid as
        /// sender.
        /// </summary>
        public event EventHandler CellContentClickEvent;


        public QUATERIXDetailedTableUCtl_GY_GL()
        {
            userTempFilePath = string.Empty;
            InitializeComponent();
        }

        /// <summary>
        /// A right-click on a cell makes it the only selected cell, so the context menu's add and
        /// delete act on the row under the pointer. Clicks on header cells (index -1) are ignored.
        /// </summary>
        private void tgvQUATERIXDetailedTable_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                this.tgvQUATERIXDetailedTable.ClearSelection();
                tgvQUATERIXDetailedTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        private void tgvQUATERIXDetailedTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Rows added from the menu raise CellValueChanged while isAddEvent is true; skipping
            // them here keeps blank new cells from being pushed to the preview and from setting
            // HasChanges here; the add handler sets it itself.
            if (!isAddEvent)
            {
                if (wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null)
                {
                    this.hasChanges = true;
                    return;
                }

                var id = "tbQUATERIXDetailedTable";

                // 判断数据行数
                if (tgvQUATERIXDetailedTable.Rows.Count > wbZBWJ.Document.GetElementById(id).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("addTableRow", new object[] { id, e.RowIndex + 1 });
                }

                // Grid row r is sent as page row r+1; for example, an edit in grid row 0, column 2
                // updates page row 1, column 2. EditedFormattedValue carries the text as it is
                // shown, including an edit that is not yet committed.
                wbZBWJ.Document.InvokeScript(
                    "updateTbCell",
                    new object[]
                    {
                        id, e.RowIndex + 1, e.ColumnIndex,
                        tgvQUATERIXDetailedTable.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString(),
                    });

                this.hasChanges = true;
            }
        }

        private void tgvQUATERIXDetailedTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // 为“修订按钮”添加点击事件
            if (e.ColumnIndex == 3 && CellContentClickEvent != null)
            {
                CellContentClickEvent(sender, e);
            }
        }

        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            var id = "tbQUATERIXDetailedTable";

            if (tgvQUATERIXDetailedTable.Rows.Count == 0 || tgvQUATERIXDetailedTable.SelectedCells.Count == 0)
            {
                // 若未选择或无数据行，则添加一个默认行
                isAddEvent = true;

                this.tgvQUATERIXDetailedTable.Nodes.Add(new object[] { "", "", "" });

                isAddEvent = false;

                // 判断数据行数
                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null &&
                   tgvQUATERIXDetailedTable.Rows.Count >= wbZBWJ.Document.GetElementById(id).Children[0].Children.Count)
                {
                    // The new row count is the 1-based position of the appended last row.
                    wbZBWJ.Document.InvokeScript("addTableRow", new object[] { id, tgvQUATERIXDetailedTable.Rows.Count });
                }

                this.hasChanges = true;
                return;
            }

            // With MultiSelect off, the first selected cell or row gives the single target row.
            int selRowIdx;
            if (tgvQUATERIXDetailedTable.SelectedRows.Count == 0)
            {
                selRowIdx = tgvQUATERIXDetailedTable.SelectedCells[0].RowIndex;
            }
            else
            {
                selRowIdx = tgvQUATERIXDetailedTable.SelectedRows[0].Cells[0].RowIndex;
            }

            var selNode = (TreeGridNode)tgvQUATERIXDetailedTable.Rows[selRowIdx];

            isAddEvent = true;

            // The blank node goes in as the next sibling inside the selected node's own parent, so
            // it keeps the selected node's tree level.
            selNode.Parent.Nodes.Insert
            (
                selNode.Index + 1,
                new object[] { "", "" }
            );

            isAddEvent = false;

            // 刷新插入后显示
            selNode.Collapse();
            selNode.Expand();

            // A level-1 node is followed on screen by its expanded children, so the page position
            // skips past them. For example, row 2 with 3 children gives selRowIdx 5, and the page
            // inserts at 6.
            if (selNode.Level == 1)
            {
                selRowIdx += selNode.Nodes.Count;
            }

            // 判断数据行数
            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null &&
               tgvQUATERIXDetailedTable.Rows.Count >= wbZBWJ.Document.GetElementById(id).Children[0].Children.Count)
            {
                wbZBWJ.Document.InvokeScript("addTableRow", new object[] { id, selRowIdx + 1 });
            }

            this.hasChanges = true;
        }

        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            if (tgvQUATERIXDetailedTable.Rows.Count == 0 || tgvQUATERIXDetailedTable.SelectedCells.Count == 0)
            {
                return;
            }

            var id = "tbQUATERIXDetailedTable";

            int selRowIdx;
            if (tgvQUATERIXDetailedTable.SelectedRows.Count == 0)
            {
                // 若是单选，则获取对应的行号
                selRowIdx = tgvQUATERIXDetailedTable.SelectedCells[0].RowIndex;
            }
            else
            {
                // 否则，默认获取第一行的行号
                selRowIdx = tgvQUATERIXDetailedTable.SelectedRows[0].Cells[0].RowIndex;
            }

            var selNode = (TreeGridNode)tgvQUATERIXDetailedTable.Rows[selRowIdx];

            // 删除选中节点下的子节点数据
            if (selNode.HasChildren)
            {
                // The same position, selRowIdx + 1, is passed for each child, so the page removes
                // one row at that spot per child.
                foreach (TreeGridNode node in selNode.Nodes)
                {
                    selNode.Nodes.Remove(node);

                    // 删除后更新展示
                    if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("delTableRow", new object[] { id, selRowIdx + 1 });
                    }
                }
            }

            // 删除选中节点本身
            if (selNode.Level != 1)
            {
                var pNode = selNode.Parent; // 获取父节点

                pNode.Nodes.Remove(selNode);
            }
            else
            {
                this.tgvQUATERIXDetailedTable.Nodes.Remove(selNode);
            }

            // 删除后更新展示
            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                // One more page row is removed for the selected node itself.
                wbZBWJ.Document.InvokeScript("delTableRow", new object[] { id, selRowIdx + 1 });
            }

            this.hasChanges = true;
        }

        #region 属性

        /// <summary>
        /// 设置 网页
        /// </summary>
        public WebBrowser WbZBWJ
        {
            // Write-only. The control never reads the value back beyond its own handlers.
            set { wbZBWJ = value; }
        }

        /// <summary>
        /// 设置 用户临时文件目录
        /// </summary>
        public string UserTempFilePath
        {
            set { userTempFilePath = value; }
        }

        /// <summary>
        /// 获取 数据类型明细表(数据类型、数据网格)
        /// </summary>
        public TreeGridView QUATERIXDetailedTableTreeGridView
        {
            // Gives the host direct access to the grid so it can read or fill rows.
            get { return this.tgvQUATERIXDetailedTable; }
        }

        /// <summary>
        /// 获取或设置 是否有更改
        /// </summary>
        public bool HasChanges
        {
            get { return this.hasChanges; }
            set { this.hasChanges = value; }
        }

        /// <summary>
        /// 设置 是否只读
        /// </summary>
        public bool IsReadOnly
        {
            // Setting false only clears ReadOnly. The menu, the note row and the button column
            // stay as they were.
            set
            {
                this.tgvQUATERIXDetailedTable.ReadOnly = value;
                if (value)
                {
                    // Read-only mode removes the context menu.
                    this.tgvQUATERIXDetailedTable.ContextMenuStrip = null;

                    // Row 1 of the layout holds label1; a fixed height of 0 hides the note.
                    tableLayoutPanel1.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                    tableLayoutPanel1.RowStyles[1].Height = 0;

                    this.colModify.Visible = false;
                }
            }
        }

        #endregion 属性

        #region 方法

        /// <summary>
        /// 绑定 数据类型明细表 DataGridView
        /// </summary>
        public void BindXml2QUATERIXDetailedTable()
        {
            // Loads the tree from a file with a fixed name inside the user temp folder; the final
            // argument true is passed through to XmlFile unchanged.
            var xmlFile = new XmlFile();
            xmlFile.BindXml2TreeGridView
                (
                    tgvQUATERIXDetailedTable,
                    $"{this.userTempFilePath}\\{MideVan.Common.Constants.XML_ZB_ZLDMB}",
                    true
                );
        }

        #endregion 方法
    }
}
