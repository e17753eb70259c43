/*
 * Edits a three-column table (item number, old content, new content) in a tree grid and mirrors
 * each edit into an HTML preview in a WebBrowser. It does this by calling page scripts on the
 * element with id "divContent". Cell edits, row inserts and row deletes each call the matching
 * script with a 1-based row position and set the change flag. The isAddEvent flag mutes the
 * cell-change handler while empty rows are inserted. The host sets the browser and temp folder
 * through the setters before calling BindXml2GTOTCTModifyTheTable, then reads the grid and
 * HasChanges; clicks on the button column are passed on through CellContentClickEvent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.GTOTCTModifyTheTableUCtl
{
    public class GTOTCTModifyTheTableUCtl_SN_GT : UserControl
    {
        private WebBrowser wbZBWJ;
        /// <summary>
        /// Set by every edit, insert and delete; nothing in this class clears it, only the
        /// HasChanges setter can.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// True only while a node is being inserted, so CellValueChanged ignores the empty values
        /// the insert writes.
        /// </summary>
        private bool isAddEvent;
        /// <summary>
        /// Folder that holds GTOTCTModifyTheTable.xml; the constructor starts it as an empty
        /// string.
        /// </summary>
        private string userTempFilePath;
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TreeGridView tgvGTOTCTModifyTheTable;
        private Label label1;
        private ContextMenuStrip cmsGTOTCTModifyTheTable;
        private ToolStripMenuItem menuItemAdd;
        private ToolStripMenuItem menuItemDelete;
        private TreeGridColumn colMT_ItemNumber;
        private DataGridViewTextBoxColumn colMT_OldItem;
        private DataGridViewTextBoxColumn colMT_NewItem;
        private DataGridViewButtonColumn colModify;

        /// <summary>
        /// Raised only for clicks in column index 3, the modify button column.
        /// </summary>
        public event EventHandler CellContentClickEvent;

        public GTOTCTModifyTheTableUCtl_SN_GT()
        {
            InitializeComponent();
            this.userTempFilePath = string.Empty;
        }
        #region 事件

        #region 右键弹出菜单
        private void tgvGTOTCTModifyTheTable_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Header cells have RowIndex -1 and are skipped; selecting the clicked cell makes
                // the add and delete menu items act on the row under the pointer.
                if (e.RowIndex >= 0 && e.ColumnIndex > -1)
                {
                    this.tgvGTOTCTModifyTheTable.ClearSelection();
                    this.tgvGTOTCTModifyTheTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;   //这两句是选中所点击的节点

                }
            }
        }
        #endregion

        #region 单元格值改变，同步到文件显示
        private void tgvGTOTCTModifyTheTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.isAddEvent)
            {
                if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed)
                {
                    if (this.wbZBWJ.Document != null)
                    {
                        string id = "divContent";
                        int totalCount = this.tgvGTOTCTModifyTheTable.Rows.Count;
                        // The preview's row count is the child count of divContent's first child;
                        // when the grid has more rows, a row is appended first so the set-value
                        // call has a target cell.
                        if (totalCount > this.wbZBWJ.Document.GetElementById(id).Children[0].Children.Count)
                        {
                            // Grid rows are 0-based and preview positions 1-based, so editing grid
                            // row 2, column 1 sends position 3, column 1 to
                            // fnCommonSetTableCellValue.
                            this.wbZBWJ.Document.InvokeScript("fnCommonAppendTableRow", new object[] { id, e.RowIndex + 1, this.tgvGTOTCTModifyTheTable.Columns.Count  });
                        }                                               
                        // EditedFormattedValue sends the text as the grid shows it, not the raw
                        // cell value.
                        this.wbZBWJ.Document.InvokeScript("fnCommonSetTableCellValue", new object[] { id, e.RowIndex + 1, e.ColumnIndex, this.tgvGTOTCTModifyTheTable.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });
                    }
                }
                // HasChanges is set whether or not a preview document exists, and adding or
                // deleting rows sets it too.
                this.hasChanges = true;
            }
        }
        #endregion

        #region 点击修改列，触发CellContentClickEvent
        private void tgvGTOTCTModifyTheTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {         
            if (e. ColumnIndex == 3)
            {
                if (this.CellContentClickEvent != null)
                {
                    this.CellContentClickEvent(sender, e);
                }
            }
        }
        #endregion

        #region 私有方法，添加行
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            string id = "divContent";
            // With no rows or no selection, an empty top-level node is appended at the end, and
            // the preview position is the new Rows.Count, i.e. the last row.
            if (this.tgvGTOTCTModifyTheTable.Rows.Count == 0 || this.tgvGTOTCTModifyTheTable.SelectedCells.Count == 0)
            {
                this.isAddEvent = true;
                this.tgvGTOTCTModifyTheTable.Nodes.Add("", "", "");
                this.isAddEvent = false;
                
                //同时增加文件对应位置，显示中的记录
                if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed)
                {                   
                    if (this.wbZBWJ.Document != null)
                    {
                        // A preview row is appended only while the grid has at least as many rows
                        // as the preview table.
                        if (this.tgvGTOTCTModifyTheTable.Rows.Count >= this.wbZBWJ.Document.GetElementById("divContent").Children[0].Children.Count)
                        {
                            this.wbZBWJ.Document.InvokeScript("fnCommonAppendTableRow", new object[] { id, this.tgvGTOTCTModifyTheTable.Rows.Count, this.tgvGTOTCTModifyTheTable.Columns.Count});
                        }
                    }
                }
                this.hasChanges = true;
                return;
            }
            int index;
            // With MultiSelect off there is at most one selection; a selected cell gives its row
            // directly, a selected full row gives it through its first cell.
            if (this.tgvGTOTCTModifyTheTable.SelectedRows.Count == 0)
            {
                index = this.tgvGTOTCTModifyTheTable.SelectedCells[0].RowIndex;
            }
            else
            {
                index = this.tgvGTOTCTModifyTheTable.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode node = (TreeGridNode)tgvGTOTCTModifyTheTable.Rows[index];
            this.isAddEvent = true;
            // The new empty node becomes the next sibling of the selected node under the same
            // parent.
            node.Parent.Nodes.Insert(node.Index + 1, "", "");
            this.isAddEvent = false;
            node.Collapse();
            node.Expand();
            // A level-1 node's new sibling lies below the node's children, so the index is shifted
            // by their count: selected row 4 with 2 children gives index 6 and preview position 7.
            if (node.Level == 1)
            {
                index = index + node.Nodes.Count;
            }

            if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed)
            {
                if (this.wbZBWJ.Document != null)
                {
                    if (this.tgvGTOTCTModifyTheTable.Rows.Count >= this.wbZBWJ.Document.GetElementById("divContent").Children[0].Children.Count)
                    {
                        this.wbZBWJ.Document.InvokeScript("fnCommonAppendTableRow", new object[] { id, index + 1, this.tgvGTOTCTModifyTheTable.Columns.Count });
                    }
                }
            }
            this.hasChanges = true;
        }
        #endregion  

        #region 私有方法，删除行
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // With nothing to delete it returns without setting the change flag.
            if (this.tgvGTOTCTModifyTheTable.Rows.Count == 0 || this.tgvGTOTCTModifyTheTable.SelectedCells.Count == 0)
            {
                return;
            }

            string id = "divContent";
            int index;
            if (this.tgvGTOTCTModifyTheTable.SelectedRows.Count == 0)
            {
                index = this.tgvGTOTCTModifyTheTable.SelectedCells[0].RowIndex;
            }
            else
            {
                index = this.tgvGTOTCTModifyTheTable.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode node = (TreeGridNode)tgvGTOTCTModifyTheTable.Rows[index];
            // Each child removal also calls the remove script at the same preview position, index
            // + 1.
            if (node.HasChildren)
            {
                foreach (TreeGridNode child in node.Nodes)
                {                   
                    node.Nodes.Remove(child);
                    if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed)
                    {
                        if (this.wbZBWJ.Document != null)
                        {
                            this.wbZBWJ.Document.InvokeScript("fnCommonRemoveTableRow", new object[] { id, index + 1});
                        }
                    }
                }
            }
            // Level-1 nodes are removed from the grid's top-level collection, deeper nodes from
            // their parent's.
            if (node.Level != 1)
            {
                TreeGridNode parenNode = node.Parent;
                parenNode.Nodes.Remove(node);
            }
            else
            {
                this.tgvGTOTCTModifyTheTable.Nodes.Remove(node);
            }

            if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed)
            {
                if (this.wbZBWJ.Document != null)
                {
                    // This final removal is for the node itself, so a node with n children makes n
                    // + 1 remove calls at position index + 1.
                    this.wbZBWJ.Document.InvokeScript("fnCommonRemoveTableRow", new object[] { id, index + 1 });
                }
            }
            this.hasChanges = true;
        }
        #endregion  

        #endregion  

        #region 属性
        /// <summary>
        /// 设置WbZBWJ
        /// </summary>
        public WebBrowser WbZBWJ
        {
            // If this is never set, or the browser is disposed or has no document, all preview
            // calls are skipped while the grid still changes.
            set { this.wbZBWJ = value; }
        }

        /// <summary>
        /// 设置UserTempFilePath
        /// </summary>
        public string UserTempFilePath
        {
            set { this.userTempFilePath = value; }
        }

        /// <summary>
        /// GtoTreeGridView
        /// </summary>
        public TreeGridView GTOTCTModifyTheTableTreeGridView
        {
            get { return this.tgvGTOTCTModifyTheTable; }
        }

        /// <summary>
        /// 修改状态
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

        /// <summary>
        /// 设置IsReadOnly
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                this.tgvGTOTCTModifyTheTable.ReadOnly = value;              
                // Only true removes the right-click menu, hides the hint row and the
                // modify column.
                this.tgvGTOTCTModifyTheTable.ContextMenuStrip = value ? null : this.cmsGTOTCTModifyTheTable;
                if (value)
                {
                    // Row 1 holds the hint label; giving it an absolute height of 0 hides it.
                    // Setting false later restores only ReadOnly and the menu, not this row or the
                    // modify column.
                    this.tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    this.tableLayoutPanel1.RowStyles[1].Height = 0;
                    this.colModify.Visible = false;
                }
            }
        }
        #endregion

        #region 公共方法，显示xml数据
        /// <summary>
        /// 解析数据，显示TCT图框修改表信息
        /// </summary>
        public void BindXml2GTOTCTModifyTheTable()
        {
            XmlFile xf = new XmlFile();
            // The path is the folder plus "\GTOTCTModifyTheTable.xml"; with the folder unset it
            // begins with the backslash.
            xf.BindXml2TreeGridView(this.tgvGTOTCTModifyTheTable, this.userTempFilePath + @"\GTOTCTModifyTheTable.xml", true);
        }
        #endregion

        /// <summary>
        /// 清除页面内容，释放内存资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu, so disposing it releases the menu as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a one-column layout with the grid in row 0 (100 percent) and the red hint label
        /// in row 1 (auto size). The text columns fill by weights 20, 30 and 50, while the modify
        /// button column stays at a fixed 60 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle modifyCellStyle = new DataGridViewCellStyle();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.cmsGTOTCTModifyTheTable = new ContextMenuStrip(this.components);
            this.menuItemAdd = new ToolStripMenuItem();
            this.menuItemDelete = new ToolStripMenuItem();
            this.label1 = new Label();
            this.tgvGTOTCTModifyTheTable = new TreeGridView();
            this.colMT_ItemNumber = new TreeGridColumn();
            this.colMT_OldItem = new DataGridViewTextBoxColumn();
            this.colMT_NewItem = new DataGridViewTextBoxColumn();
            this.colModify = new DataGridViewButtonColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.cmsGTOTCTModifyTheTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvGTOTCTModifyTheTable)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tgvGTOTCTModifyTheTable, 0, 0);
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
            // cmsGTOTCTModifyTheTable
            // 
            this.cmsGTOTCTModifyTheTable.Items.AddRange(new ToolStripItem[] {
            this.menuItemAdd,
            this.menuItemDelete});
            this.cmsGTOTCTModifyTheTable.Name = "cmsGTOTCTModifyTheTable";
            this.cmsGTOTCTModifyTheTable.Size = new Size(197, 48);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new Size(196, 22);
            this.menuItemAdd.Text = "添加行";
            this.menuItemAdd.Click += new EventHandler(this.menuItemAdd_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new Size(196, 22);
            this.menuItemDelete.Text = "删除行";
            this.menuItemDelete.Click += new EventHandler(this.menuItemDelete_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(3, 435);
            this.label1.Name = "label1";
            this.label1.Padding = new Padding(3);
            this.label1.Size = new Size(251, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "提示：右键可添加、删除行";
            // 
            // tgvGTOTCTModifyTheTable
            // 
            this.tgvGTOTCTModifyTheTable.AllowUserToAddRows = false;
            this.tgvGTOTCTModifyTheTable.AllowUserToDeleteRows = false;
            this.tgvGTOTCTModifyTheTable.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvGTOTCTModifyTheTable.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = SystemColors.Control;
            columnHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            columnHeaderStyle.ForeColor = SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.tgvGTOTCTModifyTheTable.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.tgvGTOTCTModifyTheTable.Columns.AddRange(new DataGridViewColumn[] {
            this.colMT_ItemNumber,
            this.colMT_OldItem,
            this.colMT_NewItem,
            this.colModify});
            this.tgvGTOTCTModifyTheTable.ContextMenuStrip = this.cmsGTOTCTModifyTheTable;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.tgvGTOTCTModifyTheTable.DefaultCellStyle = defaultCellStyle;
            this.tgvGTOTCTModifyTheTable.Dock = DockStyle.Fill;
            this.tgvGTOTCTModifyTheTable.ImageList = null;
            this.tgvGTOTCTModifyTheTable.Location = new Point(0, -2);
            this.tgvGTOTCTModifyTheTable.Margin = new Padding(0);
            this.tgvGTOTCTModifyTheTable.MultiSelect = false;
            this.tgvGTOTCTModifyTheTable.Name = "tgvGTOTCTModifyTheTable";
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.tgvGTOTCTModifyTheTable.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.tgvGTOTCTModifyTheTable.RowHeadersVisible = false;
            this.tgvGTOTCTModifyTheTable.Size = new Size(578, 437);
            this.tgvGTOTCTModifyTheTable.TabIndex = 2;
            this.tgvGTOTCTModifyTheTable.CellValueChanged += new DataGridViewCellEventHandler(this.tgvGTOTCTModifyTheTable_CellValueChanged);
            this.tgvGTOTCTModifyTheTable.CellMouseDown += new DataGridViewCellMouseEventHandler(this.tgvGTOTCTModifyTheTable_CellMouseDown);
            this.tgvGTOTCTModifyTheTable.CellContentClick += new DataGridViewCellEventHandler(this.tgvGTOTCTModifyTheTable_CellContentClick);
            // 
            // colMT_ItemNumber
            // 
            this.colMT_ItemNumber.DefaultNodeImage = null;
            this.colMT_ItemNumber.FillWeight = 20F;
            this.colMT_ItemNumber.HeaderText = "序号";
            this.colMT_ItemNumber.Name = "colMT_ItemNumber";
            this.colMT_ItemNumber.Resizable = DataGridViewTriState.True;
            this.colMT_ItemNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colMT_OldItem
            // 
            this.colMT_OldItem.FillWeight = 30F;
            this.colMT_OldItem.HeaderText = "原内容";
            this.colMT_OldItem.Name = "colMT_OldItem";
            this.colMT_OldItem.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colMT_NewItem
            // 
            this.colMT_NewItem.FillWeight = 50F;
            this.colMT_NewItem.HeaderText = "修改后内容";
            this.colMT_NewItem.Name = "colMT_NewItem";
            this.colMT_NewItem.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colModify
            // 
            this.colModify.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            modifyCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            modifyCellStyle.ForeColor = Color.Red;
            this.colModify.DefaultCellStyle = modifyCellStyle;
            this.colModify.FillWeight = 60F;
            this.colModify.FlatStyle = FlatStyle.Flat;
            this.colModify.HeaderText = "修改";
            this.colModify.Name = "colModify";
            this.colModify.Text = "修改";
            this.colModify.UseColumnTextForButtonValue = true;
            this.colModify.Width = 60;
            // 
            // GTOTCTModifyTheTableUCtl_SN_GT
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GTOTCTModifyTheTableUCtl_SN_GT";
            this.Size = new Size(578, 455);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.cmsGTOTCTModifyTheTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgvGTOTCTModifyTheTable)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
