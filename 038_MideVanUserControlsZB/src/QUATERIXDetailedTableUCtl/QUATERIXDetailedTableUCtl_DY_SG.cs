/*
 * Hosts a tree grid of construction work items with two text columns and a modify-button column.
 * Cell edits and context-menu adds and deletes are copied into an HTML table inside a linked
 * WebBrowser by calling the page scripts AddByIndex, SetTableValueByIndex and DelByIndex on the
 * element "bDetailedTable10_5_html". Every edit, add and delete sets hasChanges, whether or not a
 * browser is linked. While a node is being inserted, isAddEvent is held true so that cell-change
 * syncing is skipped. Set UserTempFilePath before calling BindXml2QUATERIXDetailedTable, and set
 * WbZBWJ before editing if the page should follow the grid.
 */
using System;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.QUATERIXDetailedTableUCtl
{
    /// <summary>
    /// 说明：
    /// （1）表格在上、表格标题在下；
    /// （2）可以添加、删除一行；
    /// （3）右键菜单可删除和添加施工内容。
    /// </summary>
    public partial class QUATERIXDetailedTableUCtl_DY_SG : UserControl
    {
        #region 成员变量

        /// <summary>
        /// Browser whose document holds the mirrored table; while it is null, disposed or has no
        /// document, edits only set hasChanges.
        /// </summary>
        private WebBrowser wbZBWJ;
        /// <summary>
        /// Set true by cell edits, adds and deletes; only the HasChanges setter clears it.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// True only while a node is being inserted, so the CellValueChanged events raised by the
        /// new blank cells send nothing to the page.
        /// </summary>
        private bool isAddEvent;
        /// <summary>
        /// Prepended as-is to the XML file name, so it must end with a directory separator for the
        /// file to be read from that directory.
        /// </summary>
        private string userTempFilePath;

        #endregion    

        #region 构造函数

        public QUATERIXDetailedTableUCtl_DY_SG()
        {
            // Set before InitializeComponent, so binding without ever setting the path uses the
            // bare file name.
            userTempFilePath = string.Empty;
            InitializeComponent();
        }
        #endregion

        #region 公共事件

        /// <summary>
        /// Raised only for clicks on the modify button in a data row, with the grid as sender and
        /// the original cell arguments.
        /// </summary>
        public event EventHandler CellContentClickEvent;

        #endregion

        #region 页面事件

        #region tgvQUATERIXDetailedTable_CellMouseDown 表格鼠标按下事件

        // 表格鼠标按下事件：右键时选中当前单元格
        private void tgvQUATERIXDetailedTable_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row -1 is the column header and column -1 is the row header, so only data cells
            // qualify; selecting the clicked cell lets Add and Delete act on that row, since both
            // read SelectedCells.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)//表示右键操作
            {
                //首先选中该行
                this.tgvQUATERIXDetailedTable.ClearSelection();
                this.tgvQUATERIXDetailedTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        #endregion

        #region tgvQUATERIXDetailedTable_CellValueChanged 表格单元格数据变化事件

        // 表格单元格数据变化事件
        private void tgvQUATERIXDetailedTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.isAddEvent)
            {
                // With no linked preview document, hasChanges is set and the handler returns
                // without updating the preview.
                if (this.wbZBWJ == null || this.wbZBWJ.IsDisposed || this.wbZBWJ.Document == null)
                {
                    this.hasChanges = true;
                    return;
                }

                #region 实现PDF与表格的数据连动
                string tableName = "bDetailedTable10_5_html";
                // The page gets a new row first when the grid has more rows than the children of
                // the table's first child element; page rows are addressed as grid index plus one,
                // so editing grid row 0 writes page row 1.
                if (this.tgvQUATERIXDetailedTable.Rows.Count > this.wbZBWJ.Document
                                                                     .GetElementById(tableName).Children[0].Children.Count)
                {
                    this.wbZBWJ.Document.InvokeScript("AddByIndex"
                        , new object[] { tableName, e.RowIndex + 1 });
                }

                // EditedFormattedValue is the text currently shown in the cell, so the page
                // receives the displayed value.
                this.wbZBWJ.Document.InvokeScript("SetTableValueByIndex", 
                    new object[] { tableName, (e.RowIndex + 1), e.ColumnIndex,
                        this.tgvQUATERIXDetailedTable.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });

                #endregion
                this.hasChanges = true;
            }
        }
        #endregion

        #region tgvQUATERIXDetailedTable_CellContentClick 表格当前格内容点击事件（此处点击的格为编辑按钮）

        private void tgvQUATERIXDetailedTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // 如果点击的是修改按钮，则执行该操作
            if (e.RowIndex >= 0)
            {
                // Comparing against colModify.Index ignores clicks on the text columns.
                if (e.ColumnIndex == this.colModify.Index && this.CellContentClickEvent != null)
                {
                    this.CellContentClickEvent(sender, e);
                }
            }
        }

        #endregion

        #region menuItemAdd_Click 添加施工内容事件

        /// <summary>
        /// 说明：（1）当表格中无内容或未选中内容时，整行追加1个空的施工内容；
        ///           （2）当表格中有选中内容时，在选中行的同级下方插入1个空的施工内容。
        /// </summary>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            // 若未选中节点
            if (this.tgvQUATERIXDetailedTable.Rows.Count == 0 || this.tgvQUATERIXDetailedTable.SelectedCells.Count == 0)
            {
                this.isAddEvent = true;
                // Appends a top-level node with three empty values; the flag is reset at once so
                // later user edits sync again.
                this.tgvQUATERIXDetailedTable.Nodes.Add(new object[] { "", "", "" });
                this.isAddEvent = false;

                // 表格与PDF数据连动 - 插入数据
                #region 实现PDF与表格的数据连动
                string tableName = "bDetailedTable10_5_html";
                // Rows.Count is the new row's index plus one; for example, growing from 2 to 3
                // rows calls AddByIndex with 3.
                if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null &&
                    this.tgvQUATERIXDetailedTable.Rows.Count >= this.wbZBWJ.Document
                                                                     .GetElementById(tableName).Children[0].Children.Count)
                {
                    this.wbZBWJ.Document.InvokeScript("AddByIndex", new object[] { tableName, this.tgvQUATERIXDetailedTable.Rows.Count });
                }
                #endregion

                this.hasChanges = true;
                return;
            }

            int rowIndex;

            // 若节点未被选中一整行，取节点的RowIndex
            if (this.tgvQUATERIXDetailedTable.SelectedRows.Count == 0)
            {
                rowIndex = this.tgvQUATERIXDetailedTable.SelectedCells[0].RowIndex;
            }
            else
            {
                // A full-row selection is read through its first cell; otherwise the first
                // selected cell gives the row.
                rowIndex = this.tgvQUATERIXDetailedTable.SelectedRows[0].Cells[0].RowIndex;
            }

            // The cast assumes every grid row is a TreeGridNode.
            TreeGridNode tgn = (TreeGridNode)this.tgvQUATERIXDetailedTable.Rows[rowIndex];

            this.isAddEvent = true;
            // Inserts an empty sibling directly after the selected node within the same parent.
            tgn.Parent.Nodes.Insert(tgn.Index + 1, new object[] { "", "" });
            this.isAddEvent = false;

            // Collapse followed by Expand leaves the selected node expanded.
            tgn.Collapse();
            tgn.Expand();

            if (tgn.Level == 1)//表示当前节点为一级节点
            {
                // The children of a level-1 node are shown below it, so the index moves past them;
                // a node at row 2 with 3 children gives rowIndex 5 and AddByIndex receives 6.
                rowIndex += tgn.Nodes.Count;
            }

            // 表格与PDF数据连动 - 插入数据
            #region 实现PDF与表格的数据连动
            string tableNameName = "bDetailedTable10_5_html";
            if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null && 
                this.tgvQUATERIXDetailedTable.Rows.Count >= this.wbZBWJ.Document
                                                                     .GetElementById(tableNameName).Children[0].Children.Count)
            {
                this.wbZBWJ.Document.InvokeScript("AddByIndex", new object[] { tableNameName, (rowIndex + 1) });
            }
            #endregion

            this.hasChanges = true;
        }

        #endregion

        #region menuItemDelete_Click 右键删除施工内容

        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // 当前节点个数为0则返回
            if (this.tgvQUATERIXDetailedTable.Rows.Count == 0 || this.tgvQUATERIXDetailedTable.SelectedCells.Count == 0)
            {
                // With nothing selected, Delete does nothing and hasChanges is left as it was.
                return;
            }

            #region 实现PDF与表格的数据连动
            string tableName = "bDetailedTable10_5_html";
            #endregion

            int rowIndex;

            // 若节点未被选中一整行，取节点的RowIndex
            if (this.tgvQUATERIXDetailedTable.SelectedRows.Count == 0)
            {
                rowIndex = this.tgvQUATERIXDetailedTable.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.tgvQUATERIXDetailedTable.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode selectNode = (TreeGridNode)this.tgvQUATERIXDetailedTable.Rows[rowIndex];

            // Every pass of this loop sends DelByIndex with the same rowIndex + 1, and the node
            // itself sends one more; a node with 2 children therefore makes three calls with that
            // same index.
            if (selectNode.HasChildren)
            {
                foreach (TreeGridNode tgn in selectNode.Nodes)
                {
                    selectNode.Nodes.Remove(tgn);
                    // 删除指定表格记录 - PDF
                    #region 实现PDF与表格的数据连动
                    if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed &&
                                this.wbZBWJ.Document != null)
                    {
                        this.wbZBWJ.Document.InvokeScript("DelByIndex", new object[] { tableName, (rowIndex + 1) });
                    }
                    #endregion
                }
            }

            // A level-1 node belongs to the grid's top-level Nodes, while any deeper node is
            // removed from its parent's collection.
            if (selectNode.Level != 1)
            {
                TreeGridNode tgnode = selectNode.Parent;
                tgnode.Nodes.Remove(selectNode);
            }
            else
            {
                this.tgvQUATERIXDetailedTable.Nodes.Remove(selectNode);
            }

            // 删除指定表格记录 - PDF
            #region 实现PDF与表格的数据连动
            if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed &&
                        this.wbZBWJ.Document != null)
            {
                this.wbZBWJ.Document.InvokeScript("DelByIndex", new object[] { tableName, (rowIndex + 1) });
            }
            #endregion

            this.hasChanges = true;
        }

        #endregion

        #endregion

        #region 公共方法 - 属性

        #region WbZBWJ 设置中标文件相关联的WebBrowser

        /// <summary>
        /// Write-only; the three sync branches each check this value for null, disposal and a
        /// loaded document before calling scripts.
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set
            {
                this.wbZBWJ = value;
            }
        }

        #endregion

        #region UserTempFilePath XML文件路径

        public string UserTempFilePath
        {
            set
            {
                this.userTempFilePath = value;
            }
        }

        #endregion

        #region QUATERIXDetailedTableTreeGridView 表格对象

        public TreeGridView QUATERIXDetailedTableTreeGridView
        {
            get
            {
                return this.tgvQUATERIXDetailedTable;
            }
        }

        #endregion

        #region HasChanges 当前数据表是否发生过数据变动

        /// <summary>
        /// The setter is the only way to clear the change flag.
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return this.hasChanges;
            }
            set
            {
                this.hasChanges = value;
            }
        }

        #endregion

        #region IsReadOnly 标识当前用户控件是否为只读

        public bool IsReadOnly
        {
            set
            {
                this.tgvQUATERIXDetailedTable.ReadOnly = value;
                // The context menu is dropped only when the control is made read-only.

                if (value)
                {
                    this.tgvQUATERIXDetailedTable.ContextMenuStrip = null;//表格不需要右键菜单
                    // Making row 1 zero pixels high hides the right-click hint label, and hiding
                    // colModify stops CellContentClickEvent from being raised by button clicks.
                    this.tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    this.tableLayoutPanel1.RowStyles[1].Height = 0;
                    this.colModify.Visible = false;
                }
            }
        }

        #endregion

        #endregion

        #region 公共方法 - 操作表格

        #region BindXml2QUATERIXDetailedTable 绑定表格信息

        // 绑定表格信息
        public void BindXml2QUATERIXDetailedTable()
        {
            // Loads the file at userTempFilePath + "SWS_XXBGSJ.xml" into the grid; an empty path
            // leaves only the file name.
            var xmlFile = new MideVan.Common.XmlFile();
            xmlFile.BindXml2TreeGridView(this.tgvQUATERIXDetailedTable, (this.userTempFilePath + "SWS_XXBGSJ.xml"), true);
        }

        #endregion

        #endregion
    }
}
