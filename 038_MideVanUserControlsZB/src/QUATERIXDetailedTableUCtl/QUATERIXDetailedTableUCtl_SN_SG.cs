/*
 * A WinForms user control that edits a two-level table of numbered items, each with an old clause
 * and a refined clause, in a tree grid with a "修改" button column. Each grid edit, added row or
 * deleted row is mirrored into an HTML table inside an externally supplied WebBrowser. It does
 * this by calling the page scripts insertRow, editCellByIndex and deleteRow on the div
 * "GT_jiediao". A caller sets WbZBWJ and UserTempFilePath first, then calls
 * BindXml2QUATERIXDetailedTable to load rows from a file. It later reads HasChanges to learn
 * whether anything was edited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.ConstSetting;
using MideVan.PDF;

namespace MideVan.UserControls.ZB.QUATERIXDetailedTableUCtl
{
    /// <summary>
    /// QUATERIX_DetailedTable
    /// </summary>
    public class QUATERIXDetailedTableUCtl_SN_SG : UserControl
    {
        /// <summary>
        /// Owns the context menu, so disposing it in Dispose also releases the menu.
        /// </summary>
        private IContainer components;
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
        /// <summary>
        /// Not created in InitializeComponent; it is only assigned through WbZBWJ, so every sync
        /// step checks it for null, disposal and a missing document.
        /// </summary>
        private WebBrowser wbZBWJ;

        /// <summary>
        /// Set by cell edits, adds and deletes; only a caller clears it, through HasChanges.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// True only while a blank row is being inserted, so the CellValueChanged events that
        /// insertion raises do not send editCellByIndex calls.
        /// </summary>
        private bool isAddEvent;    // 是否为自动增加表格行事件           
        /// <summary>
        /// Joined to the file name by plain concatenation, so it must already end with any
        /// separator it needs.
        /// </summary>
        private string userTempFilePath = string.Empty;  
        /// <summary>
        /// 构造函数
        /// </summary>
        public QUATERIXDetailedTableUCtl_SN_SG()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化界面控件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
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
            ((ISupportInitialize)(this.tgvQUATERIXDetailedTable)).BeginInit();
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
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(578, 455);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // tgvQUATERIXDetailedTable
            // 
            this.tgvQUATERIXDetailedTable.AllowUserToAddRows = false;
            this.tgvQUATERIXDetailedTable.AllowUserToDeleteRows = false;
            this.tgvQUATERIXDetailedTable.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvQUATERIXDetailedTable.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.tgvQUATERIXDetailedTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.tgvQUATERIXDetailedTable.Columns.AddRange(new DataGridViewColumn[] {
            this.colDT_ItemNumber,
            this.colDT_OldItem,
            this.colDT_AfterRefiningItem,
            this.colModify});
            this.tgvQUATERIXDetailedTable.ContextMenuStrip = this.cmstableQUATERIXDetailedTable;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.tgvQUATERIXDetailedTable.DefaultCellStyle = dataGridViewCellStyle2;
            this.tgvQUATERIXDetailedTable.Dock = DockStyle.Fill;
            this.tgvQUATERIXDetailedTable.ImageList = null;
            this.tgvQUATERIXDetailedTable.Location = new Point(0, 0);
            this.tgvQUATERIXDetailedTable.Margin = new Padding(0);
            this.tgvQUATERIXDetailedTable.MultiSelect = false;
            this.tgvQUATERIXDetailedTable.Name = "tgvQUATERIXDetailedTable";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.tgvQUATERIXDetailedTable.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.tgvQUATERIXDetailedTable.RowHeadersVisible = false;
            this.tgvQUATERIXDetailedTable.Size = new Size(578, 437);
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
            this.cmstableQUATERIXDetailedTable.Size = new Size(197, 48);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new Size(196, 22);
            this.menuItemAdd.Text = "添加";
            this.menuItemAdd.Click += new EventHandler(this.menuItemAdd_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new Size(196, 22);
            this.menuItemDelete.Text = "删除";
            this.menuItemDelete.Click += new EventHandler(this.menuItemDelete_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(3, 437);
            this.label1.Name = "label1";
            this.label1.Padding = new Padding(3);
            this.label1.Size = new Size(251, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "提示：右键可添加或删除行";
            // 
            // colDT_ItemNumber
            // 
            this.colDT_ItemNumber.DefaultNodeImage = null;
            this.colDT_ItemNumber.FillWeight = 20F;
            this.colDT_ItemNumber.HeaderText = "序号";
            this.colDT_ItemNumber.Name = "colDT_ItemNumber";
            this.colDT_ItemNumber.Resizable = DataGridViewTriState.True;
            this.colDT_ItemNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colDT_OldItem
            // 
            this.colDT_OldItem.FillWeight = 30F;
            this.colDT_OldItem.HeaderText = "原条款";
            this.colDT_OldItem.Name = "colDT_OldItem";
            this.colDT_OldItem.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colDT_AfterRefiningItem
            // 
            this.colDT_AfterRefiningItem.FillWeight = 50F;
            this.colDT_AfterRefiningItem.HeaderText = "细化后条款";
            this.colDT_AfterRefiningItem.Name = "colDT_AfterRefiningItem";
            this.colDT_AfterRefiningItem.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colModify
            // 
            this.colModify.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.ForeColor = Color.Red;
            this.colModify.DefaultCellStyle = dataGridViewCellStyle4;
            this.colModify.FillWeight = 60F;
            this.colModify.FlatStyle = FlatStyle.Flat;
            this.colModify.HeaderText = "修改";
            this.colModify.Name = "colModify";
            this.colModify.Text = "修改";
            this.colModify.UseColumnTextForButtonValue = true;
            this.colModify.Width = 60;
            // 
            // QUATERIXDetailedTableUCtl_SN_SG
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "QUATERIXDetailedTableUCtl_SN_SG";
            this.Size = new Size(578, 455);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.tgvQUATERIXDetailedTable)).EndInit();
            this.cmstableQUATERIXDetailedTable.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 当前行的鼠标右键事件,选中当前行
        /// </summary>
        private void tgvQUATERIXDetailedTable_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks have a RowIndex of -1 and are ignored. Selecting the clicked cell
            // matters because the Add and Delete menu items find their target row through
            // SelectedCells.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                tgvQUATERIXDetailedTable.ClearSelection();
                this.tgvQUATERIXDetailedTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        /// <summary>
        /// 单元格值改变事件
        /// </summary>
        private void tgvQUATERIXDetailedTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // 不是新增行事件时，将修改同步到网页表格
            if (!isAddEvent)
            {
                // Grid row r maps to HTML row r + 1, which allows for a header row in the HTML
                // table. For example, editing grid row 0, column 2 calls editCellByIndex with row
                // 1 and column 2. If the grid has more rows than the HTML table body, a row is
                // inserted first.
                System.Windows.Forms.WebBrowser wb = this.wbZBWJ;
                if (wb == null || wb.IsDisposed || wb.Document == null)
                {
                    // Without a loaded page the edit is only flagged; the HTML table is not
                    // updated.
                    this.hasChanges = true;
                    return;
                }

                // 要定位的div
                string divId = "GT_jiediao";

                // 编辑单元格后JS表格新增行数时执行：
                if (this.tgvQUATERIXDetailedTable.Rows.Count > wb.Document.GetElementById(divId).Children[0].Children.Count)
                {
                    // 执行添加行操作，传递对象divId及编辑的行号、表格列数参数
                    wb.Document.InvokeScript("insertRow", new object[] { divId, e.RowIndex + 1, this.tgvQUATERIXDetailedTable.Columns.Count });
                }
                // 执行更新HTML源码中表格的单元格的值，传递对象divId、编辑的行号、列号及编辑后的值参数
                wb.Document.InvokeScript("editCellByIndex", new object[] { divId, e.RowIndex + 1, e.ColumnIndex, this.tgvQUATERIXDetailedTable.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });

                // 更改过单元格
                this.hasChanges = true;
            }
        }

        /// <summary>
        /// 单元格内容单击事件
        /// </summary>
        private void tgvQUATERIXDetailedTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 3 is colModify, the button column. Clicks in other columns are not forwarded,
            // and nothing is raised when no handler is subscribed.
            if (e.ColumnIndex == 3 && CellContentClickEvent != null)
            {
                CellContentClickEvent(sender, e);
            }
        }

        /// <summary>
        /// 右键"添加"
        /// </summary>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            string divId = "GT_jiediao";
            // 如果表为空，或者没有选中任何单元格则在表末尾增加一行
            if (this.tgvQUATERIXDetailedTable.Rows.Count == 0 || this.tgvQUATERIXDetailedTable.SelectedCells.Count == 0)
            {
                // The flag brackets the Add call because adding a row fires CellValueChanged.
                isAddEvent = true;
                this.tgvQUATERIXDetailedTable.Nodes.Add(new object[] { "", "", "" });
                isAddEvent = false;
                System.Windows.Forms.WebBrowser wb = this.wbZBWJ;
                // The new last row's HTML index equals the new grid row count. For example, going
                // from 2 rows to 3 calls insertRow at 3, which follows the header and the 2
                // existing rows.
                if (wb != null && !wb.IsDisposed && wb.Document != null && this.tgvQUATERIXDetailedTable.Rows.Count >= wb.Document.GetElementById(divId).Children[0].Children.Count)
                {
                    // 执行添加行操作，传递对象divId及添加的行号、表格列数参数
                    wb.Document.InvokeScript("insertRow", new object[] { divId, this.tgvQUATERIXDetailedTable.Rows.Count, this.tgvQUATERIXDetailedTable.Columns.Count });
                }
            }
            else
            {
                int rowIndex;
                // SelectedRows is empty when only a single cell is selected, so the row is then
                // taken from the first selected cell.
                if (this.tgvQUATERIXDetailedTable.SelectedRows.Count == 0)
                {
                    // 选中单元格
                    rowIndex = this.tgvQUATERIXDetailedTable.SelectedCells[0].RowIndex;
                }
                else
                {
                    // 选中整行
                    rowIndex = this.tgvQUATERIXDetailedTable.SelectedRows[0].Cells[0].RowIndex;
                }

                // Every grid row is treated as a TreeGridNode, so the new row becomes the next
                // sibling of the selected node.
                TreeGridNode node = (TreeGridNode)this.tgvQUATERIXDetailedTable.Rows[rowIndex];
                isAddEvent = true;
                node.Parent.Nodes.Insert(node.Index + 1, new object[] { "", "" });
                isAddEvent = false;
                // 刷新节点
                node.Collapse();
                // Collapsing and expanding again redraws the node's children after the insert.
                node.Expand();

                // 如果为一级子节点，计算行号
                if (node.Level == 1)
                {
                    // For a level-1 node the new sibling comes after that node's child rows, so
                    // the HTML index skips them. For example, row 2 with 3 children gives rowIndex
                    // 5, and insertRow is called at 6.
                    rowIndex += node.Nodes.Count;
                }

                System.Windows.Forms.WebBrowser wb = this.wbZBWJ;
                // The same guard as the empty-table branch; insertRow is skipped when the HTML
                // table already has more rows than the grid.
                if (wb != null && !wb.IsDisposed && wb.Document != null && this.tgvQUATERIXDetailedTable.Rows.Count >= wb.Document.GetElementById(divId).Children[0].Children.Count)
                {
                    // 执行添加行操作，传递对象divId及添加的行号、表格列数参数
                    wb.Document.InvokeScript("insertRow", new object[] { divId, rowIndex + 1, this.tgvQUATERIXDetailedTable.Columns.Count });
                }
            }
            // Set even when the page could not be updated.
            this.hasChanges = true;
        }

        /// <summary>
        /// 右键"删除"
        /// </summary>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // 如果表为空，或者没有选中任何单元格则不进行任何操作
            if (this.tgvQUATERIXDetailedTable.Rows.Count == 0 || this.tgvQUATERIXDetailedTable.SelectedCells.Count == 0)
            {
                // With nothing selected there is nothing to delete, and hasChanges stays
                // unchanged.
                return;
            }

            string divId = "GT_jiediao";
            int rowIndex;
            if (this.tgvQUATERIXDetailedTable.SelectedRows.Count == 0)
            {
                // 选中单元格
                rowIndex = this.tgvQUATERIXDetailedTable.SelectedCells[0].RowIndex;
            }
            else
            {
                // 选中整行
                rowIndex = this.tgvQUATERIXDetailedTable.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode node = (TreeGridNode)this.tgvQUATERIXDetailedTable.Rows[rowIndex];
            // 如果有子节点则把子节点一起删除
            if (node.HasChildren)
            {
                // Each removed child sends deleteRow with the same HTML index, rowIndex + 1.
                foreach (TreeGridNode child in node.Nodes)
                {
                    node.Nodes.Remove(child);

                    System.Windows.Forms.WebBrowser wb = this.wbZBWJ;
                    if (wb != null && !wb.IsDisposed && wb.Document != null)
                    {
                        // 执行删除行操作，传递对象divId、删除的行号参数
                        wb.Document.InvokeScript("deleteRow", new object[] { divId, rowIndex + 1 });
                    }
                }
            }

            // Level 1 is handled as the top level and is removed from the grid's own Nodes. Deeper
            // nodes are removed from their parent.
            if (node.Level != 1)
            {
                // 删除子节点
                TreeGridNode parentNode = node.Parent;
                parentNode.Nodes.Remove(node);
            }
            else
            {
                // 删除顶级节点
                this.tgvQUATERIXDetailedTable.Nodes.Remove(node);
            }

            // Removes the HTML row for the selected node itself, after any child rows.
            System.Windows.Forms.WebBrowser wb2 = this.wbZBWJ;
            if (wb2 != null && !wb2.IsDisposed && wb2.Document != null)
            {
                // 执行删除行操作，传递对象divId、删除的行号参数
                wb2.Document.InvokeScript("deleteRow", new object[] { divId, rowIndex + 1 });
            }
            this.hasChanges = true;
        }

        /// <summary>
        /// 设置WebBrowser对象
        /// </summary>
        public WebBrowser WbZBWJ
        {
            // Write-only, so the control cannot hand back the browser it was given.
            set { this.wbZBWJ = value; }
        }

        /// <summary>
        /// 设置用户临时文件夹地址
        /// </summary>
        public string UserTempFilePath
        {
            set { this.userTempFilePath = value; }
        }

        /// <summary>
        /// 获取TreeGridView
        /// </summary>
        public TreeGridView QUATERIXDetailedTableTreeGridView
        {
            // Gives callers direct access to the grid, so they can read or change rows without
            // going through this control's sync logic.
            get { return this.tgvQUATERIXDetailedTable; }
        }

        /// <summary>
        /// 获取或设置值否有过更改
        /// </summary>
        public bool HasChanges
        {
            get { return this.hasChanges; }
            set { this.hasChanges = value; }
        }

        /// <summary>
        /// 设置此UCtl控件是否为只读，true只读,false读写
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // Read-only also drops the context menu, which removes the only way to add or
                // delete rows.
                this.tgvQUATERIXDetailedTable.ReadOnly = value;
                // 取消右键菜单 when read-only; false restores it.
                this.tgvQUATERIXDetailedTable.ContextMenuStrip = value ? null : this.cmstableQUATERIXDetailedTable;

                // Only the true case collapses the hint label's row to zero height; setting false
                // leaves that row's size as it is.
                if (value)
                {
                    this.tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    this.tableLayoutPanel1.RowStyles[1].Height = 0F;
                }
            }
        }

        /// <summary>
        /// 绑定节点控件中的文件内容到树型表
        /// </summary>
        public void BindXml2QUATERIXDetailedTable()
        {
            // Loads the file at userTempFilePath + NodeTableFileName into the grid, so
            // UserTempFilePath must be set first.
            XmlFile xf = new XmlFile();
            xf.BindXml2TreeGridView(this.tgvQUATERIXDetailedTable, this.userTempFilePath + LiangTuZhiBiaoDef.NodeTableFileName, true);
        }

        /// <summary>
        /// 单元格单击事件
        /// </summary>
        public event EventHandler CellContentClickEvent;
    }
}
