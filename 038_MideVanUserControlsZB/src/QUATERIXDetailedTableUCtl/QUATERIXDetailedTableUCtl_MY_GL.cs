/*
 * A WinForms user control that shows a tree grid of item number, original item and refined item,
 * with a "修改" button column, and mirrors its edits into the HTML table with id "detailed1" in a
 * WebBrowser supplied by the host. Cell edits call the page scripts UpdateTableRows and
 * UpdateTableCellValue, and the context-menu handlers insert or remove tree nodes and call
 * UpdateTableRows or DeleteTableRows with 1-based row numbers. The isAddEvent flag is raised
 * around node insertion so the value changes it causes are not pushed to the page. The hasChanges
 * flag records edits, additions and deletions for the host to read and reset. UserTempFilePath is
 * read when BindXml2QUATERIXDetailedTable runs, so it has to be set before that call.
 */
using System;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.QUATERIXDetailedTableUCtl
{
    public class QUATERIXDetailedTableUCtl_MY_GL : UserControl
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TreeGridView tgvQUATERIXDetailedTable;
        private Label label1;
        private ContextMenuStrip cmstableQUATERIXDetailedTable;
        private ToolStripMenuItem menuItemAdd;
        private ToolStripMenuItem menuItemDelete;
        private TreeGridColumn colDT_ItemNumber;
        private DataGridViewTextBoxColumn colDT_OldItem;
        private DataGridViewTextBoxColumn colDT_AfterRefiningItem;
        private DataGridViewButtonColumn colModify;
        private WebBrowser wbZBWJ;

        /// <summary>
        /// Set to true by cell edits made outside an add, and by adding or deleting rows; only the
        /// HasChanges setter puts it back to false.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// 是新增编辑行
        /// </summary>
        private bool isAddEvent;
        /// <summary>
        /// Directory that the bound XML path is appended to; it only matters when
        /// BindXml2QUATERIXDetailedTable runs.
        /// </summary>
        private string userTempFilePath;

        /// <summary>
        /// 构造函数
        /// </summary>
        public QUATERIXDetailedTableUCtl_MY_GL()
        {
            userTempFilePath = string.Empty;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the grid in the percent-sized first row of the table layout and the red hint
        /// label in the second, auto-sized row, which IsReadOnly can later collapse to zero height.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle modifyCellStyle = new DataGridViewCellStyle();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tgvQUATERIXDetailedTable = new TreeGridView();
            this.cmstableQUATERIXDetailedTable = new ContextMenuStrip(this.components);
            this.menuItemAdd = new ToolStripMenuItem();
            this.menuItemDelete = new ToolStripMenuItem();
            this.label1 = new Label();
            this.colDT_ItemNumber = new TreeGridColumn();
            this.colDT_OldItem = new DataGridViewTextBoxColumn();
            this.colDT_AfterRefiningItem = new DataGridViewTextBoxColumn();
            this.colModify = new DataGridViewButtonColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.tgvQUATERIXDetailedTable).BeginInit();
            this.cmstableQUATERIXDetailedTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tgvQUATERIXDetailedTable, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(578, 455);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // tgvQUATERIXDetailedTable
            // 
            this.tgvQUATERIXDetailedTable.AllowUserToAddRows = false;
            this.tgvQUATERIXDetailedTable.AllowUserToDeleteRows = false;
            this.tgvQUATERIXDetailedTable.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
            alternatingRowsStyle.BackColor = System.Drawing.Color.FromArgb(249, 253, 255);
            this.tgvQUATERIXDetailedTable.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.tgvQUATERIXDetailedTable.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvQUATERIXDetailedTable.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvQUATERIXDetailedTable.BackgroundColor = System.Drawing.Color.FromArgb(249, 253, 255);
            this.tgvQUATERIXDetailedTable.BorderStyle = BorderStyle.None;
            this.tgvQUATERIXDetailedTable.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = System.Drawing.Color.FromArgb(213, 226, 242);
            columnHeadersStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeadersStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.tgvQUATERIXDetailedTable.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.tgvQUATERIXDetailedTable.ColumnHeadersHeight = 30;
            this.tgvQUATERIXDetailedTable.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvQUATERIXDetailedTable.Columns.AddRange(new DataGridViewColumn[] {
            this.colDT_ItemNumber,
            this.colDT_OldItem,
            this.colDT_AfterRefiningItem,
            this.colModify});
            this.tgvQUATERIXDetailedTable.ContextMenuStrip = this.cmstableQUATERIXDetailedTable;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.tgvQUATERIXDetailedTable.DefaultCellStyle = defaultCellStyle;
            this.tgvQUATERIXDetailedTable.Dock = DockStyle.Fill;
            this.tgvQUATERIXDetailedTable.EnableHeadersVisualStyles = false;
            this.tgvQUATERIXDetailedTable.HeaderBackColor = System.Drawing.Color.FromArgb(213, 226, 242);
            this.tgvQUATERIXDetailedTable.HeaderForeColor = System.Drawing.Color.Black;
            this.tgvQUATERIXDetailedTable.ImageList = null;
            this.tgvQUATERIXDetailedTable.IsFullRowSelect = false;
            this.tgvQUATERIXDetailedTable.Location = new System.Drawing.Point(0, 0);
            this.tgvQUATERIXDetailedTable.Margin = new Padding(0);
            this.tgvQUATERIXDetailedTable.MultiSelect = false;
            this.tgvQUATERIXDetailedTable.Name = "tgvQUATERIXDetailedTable";
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeadersStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeadersStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.tgvQUATERIXDetailedTable.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.tgvQUATERIXDetailedTable.RowHeadersVisible = false;
            this.tgvQUATERIXDetailedTable.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
            this.tgvQUATERIXDetailedTable.Size = new System.Drawing.Size(578, 437);
            this.tgvQUATERIXDetailedTable.TabIndex = 2;
            this.tgvQUATERIXDetailedTable.CellValueChanged += new DataGridViewCellEventHandler(this.tgvQUATERIXDetailedTable_CellValueChanged);
            this.tgvQUATERIXDetailedTable.CellMouseDown += new DataGridViewCellMouseEventHandler(this.tgvQUATERIXDetailedTable_CellMouseDown);
            this.tgvQUATERIXDetailedTable.CellContentClick += new DataGridViewCellEventHandler(this.tgvQUATERIXDetailedTable_CellContentClick);
            // 
            // cmstableQUATERIXDetailedTable
            // 
            this.cmstableQUATERIXDetailedTable.Items.AddRange(new ToolStripItem[] {
            this.menuItemAdd,
            this.menuItemDelete});
            this.cmstableQUATERIXDetailedTable.Name = "cmstableQUATERIXDetailedTable";
            this.cmstableQUATERIXDetailedTable.Size = new System.Drawing.Size(200, 48);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(199, 22);
            this.menuItemAdd.Text = "增加行";
            this.menuItemAdd.Click += new EventHandler(this.menuItemAdd_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(199, 22);
            this.menuItemDelete.Text = "删除行";
            this.menuItemDelete.Click += new EventHandler(this.menuItemDelete_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 437);
            this.label1.Name = "label1";
            this.label1.Padding = new Padding(3);
            this.label1.Size = new System.Drawing.Size(251, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "提示：在表格中单击右键可增加行或删除行。";
            // 
            // colDT_ItemNumber
            // 
            this.colDT_ItemNumber.DefaultNodeImage = null;
            this.colDT_ItemNumber.FillWeight = 72.9927F;
            this.colDT_ItemNumber.HeaderText = "条目编号";
            this.colDT_ItemNumber.MinimumWidth = 100;
            this.colDT_ItemNumber.Name = "colDT_ItemNumber";
            this.colDT_ItemNumber.Resizable = DataGridViewTriState.True;
            this.colDT_ItemNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colDT_OldItem
            // 
            this.colDT_OldItem.FillWeight = 10.12774F;
            this.colDT_OldItem.HeaderText = "原条目";
            this.colDT_OldItem.MinimumWidth = 200;
            this.colDT_OldItem.Name = "colDT_OldItem";
            this.colDT_OldItem.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colDT_AfterRefiningItem
            // 
            this.colDT_AfterRefiningItem.FillWeight = 16.87956F;
            this.colDT_AfterRefiningItem.HeaderText = "细化后条目";
            this.colDT_AfterRefiningItem.MinimumWidth = 200;
            this.colDT_AfterRefiningItem.Name = "colDT_AfterRefiningItem";
            this.colDT_AfterRefiningItem.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colModify
            // 
            this.colModify.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            modifyCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            modifyCellStyle.ForeColor = System.Drawing.Color.Red;
            this.colModify.DefaultCellStyle = modifyCellStyle;
            this.colModify.FillWeight = 60F;
            this.colModify.FlatStyle = FlatStyle.Flat;
            this.colModify.HeaderText = "修改";
            this.colModify.Name = "colModify";
            this.colModify.Text = "修改";
            this.colModify.UseColumnTextForButtonValue = true;
            this.colModify.Width = 60;
            // 
            // QUATERIXDetailedTableUCtl_MY_GL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "QUATERIXDetailedTableUCtl_MY_GL";
            this.Size = new System.Drawing.Size(578, 455);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.tgvQUATERIXDetailedTable).EndInit();
            this.cmstableQUATERIXDetailedTable.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region 属性
        /// <summary>
        /// 为扩展代码中，给按鈕赋上任务链接
        /// </summary>
        public event EventHandler CellContentClickEvent;

        /// <summary>
        /// 单击右键选中单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tgvQUATERIXDetailedTable_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Selects the right-clicked cell before the context menu opens, because the add and
            // delete handlers act on SelectedCells; header clicks with RowIndex -1 are skipped.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                this.tgvQUATERIXDetailedTable.ClearSelection();
                this.tgvQUATERIXDetailedTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        /// <summary>
        /// 修改单元格时将内容写入html控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tgvQUATERIXDetailedTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped while menuItemAdd inserts a node, so the blank values of the new row neither
            // set hasChanges nor reach the page.
            if (!isAddEvent)
            {
                // Cell edits set this flag whether or not the page is loaded, and adding or
                // deleting rows sets it too.
                hasChanges = true;
                // With no browser, a disposed browser or no loaded document, the edit is only
                // recorded locally.
                if (this.wbZBWJ == null || this.wbZBWJ.IsDisposed)
                    return;
                string tableID = "detailed1";
                if (this.wbZBWJ.Document == null)
                    return;
                // Children[0] of the table element is treated as the container of page rows; if
                // the grid has more rows, a row is added first, e.g. grid 5 rows, page 4, editing
                // row index 4 gives UpdateTableRows("detailed1", 5, 4).
                if (tgvQUATERIXDetailedTable.Rows.Count >
                    this.wbZBWJ.Document.GetElementById(tableID).Children[0].Children.Count)
                    this.wbZBWJ.Document.InvokeScript("UpdateTableRows",
                                                      new object[] {tableID, e.RowIndex + 1, tgvQUATERIXDetailedTable.Columns.Count});
                // The row is sent 1-based but the column index is passed unchanged, together with
                // the cell's formatted text.
                this.wbZBWJ.Document.InvokeScript("UpdateTableCellValue",
                                                  new object[]
                                                      {
                                                          tableID, e.RowIndex + 1, e.ColumnIndex,
                                                          tgvQUATERIXDetailedTable.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString()
                                                      });
            }
        }

        /// <summary>
        /// Column index 3 is colModify, the fourth column added to the grid, so only its button
        /// clicks are forwarded to CellContentClickEvent with the grid as sender.
        /// </summary>
        private void tgvQUATERIXDetailedTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //无论修改列如何设置，只要按鈕被点击就触发事件
            if (e.ColumnIndex == 3)
            {
                if (CellContentClickEvent != null)
                {
                    CellContentClickEvent(sender, e);
                }
            }
        }

        #endregion

        #region 右键菜单事件
        /// <summary>
        /// 增加行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            string tableID = "detailed1";
            // With no rows or no selection, a blank top-level row is appended and the page gets a
            // row at the matching last position.
            if (tgvQUATERIXDetailedTable.Rows.Count == 0 || tgvQUATERIXDetailedTable.SelectedCells.Count == 0)
            {
                // The flag stays up only for the insert itself, so the CellValueChanged events
                // raised by the blank cells are ignored.
                this.isAddEvent = true;
                tgvQUATERIXDetailedTable.Nodes.Add(new object[] {"", "", ""});
                this.isAddEvent = false;
                // The page row is added at the grid's new row count, e.g. grid grown from 3 to 4
                // rows with 4 page rows gives UpdateTableRows("detailed1", 4, 4).
                if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document !=null && tgvQUATERIXDetailedTable.Rows.Count >=
                    this.wbZBWJ.Document.GetElementById(tableID).Children[0].Children.Count)
                    this.wbZBWJ.Document.InvokeScript("UpdateTableRows",
                                                      new object[] {tableID, tgvQUATERIXDetailedTable.Rows.Count, tgvQUATERIXDetailedTable.Columns.Count});
                hasChanges = true;
                return;
            }

            int rowIndex;
            // The target row comes from the first selected cell, or from the first selected row
            // when whole rows are selected.
            if (tgvQUATERIXDetailedTable.SelectedRows.Count == 0)
                rowIndex = tgvQUATERIXDetailedTable.SelectedCells[0].RowIndex;
            else
                rowIndex = tgvQUATERIXDetailedTable.SelectedRows[0].Cells[0].RowIndex;
            TreeGridNode curNode = (TreeGridNode)this.tgvQUATERIXDetailedTable.Rows[rowIndex];
            this.isAddEvent = true;
            // The new node becomes the next sibling of the current node under the same parent,
            // with two blank values.
            curNode.Parent.Nodes.Insert(curNode.Index + 1, new object[] { "", "" });
            this.isAddEvent = false;
            // Collapsing and then expanding leaves the current node expanded whatever its state
            // was before.
            curNode.Collapse();
            curNode.Expand();

            //特殊情况，如果插入的是节点名称，也就是本父节点的level==1,要获取其子节点最后一行的Index才是保存名称的行
            if (curNode.Level == 1)
                rowIndex += curNode.Nodes.Count;

            // The page gets a row at rowIndex + 1, e.g. a level-1 node at row 2 with 3 children
            // shifts rowIndex to 5 and calls UpdateTableRows("detailed1", 6); this call passes no
            // column count.
            if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null && tgvQUATERIXDetailedTable.Rows.Count >=
                this.wbZBWJ.Document.GetElementById(tableID).Children[0].Children.Count)
                this.wbZBWJ.Document.InvokeScript("UpdateTableRows", new object[] { tableID, rowIndex + 1 });
            hasChanges = true;
        }

        /// <summary>
        /// 删除行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens when the grid is empty or no cell is selected.
            if (tgvQUATERIXDetailedTable.Rows.Count == 0 || tgvQUATERIXDetailedTable.SelectedCells.Count == 0)
                return;
            string tableID = "detailed1";
            int rowIndex;
            if (tgvQUATERIXDetailedTable.SelectedRows.Count == 0)
                rowIndex = tgvQUATERIXDetailedTable.SelectedCells[0].RowIndex;
            else
                rowIndex = tgvQUATERIXDetailedTable.SelectedRows[0].Cells[0].RowIndex;
            TreeGridNode curNode = (TreeGridNode)this.tgvQUATERIXDetailedTable.Rows[rowIndex];
            if (curNode.HasChildren)
            {
                // Each child is removed from the grid, and the page row at rowIndex + 1 is deleted
                // once per child, so the rows following the parent shift up into that position.
                foreach (TreeGridNode node in curNode.Nodes)
                {
                    curNode.Nodes.Remove(node);
                    if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
                        this.wbZBWJ.Document.InvokeScript("DeleteTableRows",
                                                          new object[] {tableID, rowIndex + 1});
                }
            }
            // Level-1 nodes sit directly in the grid's Nodes collection; deeper nodes are removed
            // from their parent's collection.
            if (curNode.Level != 1)
            {
                TreeGridNode parentNode = curNode.Parent;
                parentNode.Nodes.Remove(curNode);
            }
            else
                tgvQUATERIXDetailedTable.Nodes.Remove(curNode);
            // After the children, the row of the node itself at rowIndex + 1 is removed from the
            // page.
            if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
                this.wbZBWJ.Document.InvokeScript("DeleteTableRows", new object[] {tableID, rowIndex + 1});
            hasChanges = true;
        }

        #endregion

        #region 提供的属性

        /// <summary>
        /// WebBrowser
        /// </summary>
        public WebBrowser WbZBWJ
        {
            // Write-only; null is accepted, because every page call first checks the browser and
            // its Document.
            set { this.wbZBWJ = value; }
        }

        /// <summary>
        /// 下载文件的临时目录路径
        /// </summary>
        public string UserTempFilePath
        {
            set { this.userTempFilePath = value; }
        }

        /// <summary>
        /// 明细表控件
        /// </summary>
        public TreeGridView QUATERIXDetailedTableTreeGridView
        {
            // Gives the host direct access to the grid, for example to read the edited rows.
            get { return this.tgvQUATERIXDetailedTable; }
        }

        /// <summary>
        /// 是否有修改
        /// </summary>
        public bool HasChanges
        {
            get { return this.hasChanges; }
            set { this.hasChanges = value; }
        }

        /// <summary>
        /// 查看文件
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // Read-only mode also drops the context menu and hides the hint row; setting false
                // restores the menu but leaves the hint row's height at 0 once it has been hidden.
                this.tgvQUATERIXDetailedTable.ReadOnly = value;
                // The context menu is removed only when the control is read-only.
                this.tgvQUATERIXDetailedTable.ContextMenuStrip = value ? null : this.cmstableQUATERIXDetailedTable;
                if (value == true)
                {
                    this.tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    this.tableLayoutPanel1.RowStyles[1].Height = 0;
                }
            }
        }

        #endregion

        #region 公有方法

        /// <summary>
        /// 加载明细表控件
        /// </summary>
        public void BindXml2QUATERIXDetailedTable()
        {
            XmlFile xmlFile = new XmlFile();
            // Binds the grid from xmls\ZBWJ\QUATERIXDetailedTable.xml under userTempFilePath.
            xmlFile.BindXml2TreeGridView(this.tgvQUATERIXDetailedTable, this.userTempFilePath + @"\xmls\ZBWJ\QUATERIXDetailedTable.xml", true);
        }

        #endregion
    }
}
