/*
 * A Windows Forms control that edits a tree-shaped table (item number, original item, refined
 * item, and a "Modify" button column) in a TreeGridView and mirrors each edit into an HTML table
 * in a WebBrowser supplied by the host, by calling page scripts. The host sets WbZBWJ and
 * UserTempFilePath and then calls BindXml2QUATERIXDetailedTable to fill the grid from an XML file
 * in that folder. Value edits and the context-menu add and delete handlers call addRow,
 * setCellValue or deleteRow with a grid row index plus one, after checking CanInvokeScript. Every
 * path that changes data sets hasChanges, and isAddEvent keeps programmatic inserts from being
 * echoed to the page through CellValueChanged.
 */
using System;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.QUATERIXDetailedTableUCtl
{
    /// <summary>
    /// 分部工程竣工结算详细表用户控件
    /// </summary>
    public class QUATERIXDetailedTableUCtl_DZ_SG : UserControl
    {
        #region 页面脚本常量
        /// <summary>
        /// 页面中对应表格元素的ID
        /// </summary>
        private const string TableElementId = "detailedTable";

        /// <summary>
        /// 页面中增加行的脚本函数名
        /// </summary>
        private const string ScriptAddRow = "addRow";

        /// <summary>
        /// 页面中设置单元格值的脚本函数名
        /// </summary>
        private const string ScriptSetCellValue = "setCellValue";

        /// <summary>
        /// 页面中删除行的脚本函数名
        /// </summary>
        private const string ScriptDeleteRow = "deleteRow";
        #endregion

        #region 属性，定义事件
        /// <summary>
        /// Stays null until the host assigns WbZBWJ, and CanInvokeScript then skips all page calls.
        /// </summary>
        private WebBrowser wbZBWJ;
        /// <summary>
        /// Prefixed directly onto the XML file name, so it must end with a path separator.
        /// </summary>
        private string userTempFilePath;
        /// <summary>
        /// Set whenever grid data changes, including when the page cannot be updated.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// True only while a menu handler inserts a node, so CellValueChanged ignores the values
        /// written by that insert.
        /// </summary>
        private bool isAddEvent;
        /// <summary>
        /// Raised only for clicks on column 3, the Modify button column.
        /// </summary>
        public event EventHandler CellContentClickEvent;

        /// <summary>
        /// 定义页面WebBrowser控件属性
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set{this. wbZBWJ = value;}
        }

        /// <summary>
        /// 用户所在临时目录的路径属性（含有后缀“\\”）
        /// </summary>
        public string UserTempFilePath
        {
            set { this.userTempFilePath = value; }
        }
        
        /// <summary>
        /// 获取分部工程竣工结算详细表用户控件中的TreeGridView控件
        /// </summary>
        public TreeGridView QUATERIXDetailedTableTreeGridView
        {
            get { return this.tgvQUATERIXDetailedTable; }
        }

        /// <summary>
        /// 是否发生更改属性
        /// </summary>
        public bool HasChanges
        {
            get { return this.hasChanges; }
            set { this.hasChanges = value; }
        }

        /// <summary>
        /// 设置用户控件为只读属性
        /// </summary>
        public bool IsReadOnly
        {
            set 
            {
                tgvQUATERIXDetailedTable.ReadOnly = value;
                // A read-only grid loses its context menu, which removes the way to add or delete
                // rows.
                tgvQUATERIXDetailedTable.ContextMenuStrip = value ? null : this.cmstableQUATERIXDetailedTable;
                // Only the true case changes the layout; setting false restores editing and the
                // menu but leaves the hint row and the Modify column as they are.
                if (value)
                {
                    tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    // Collapses layout row 1, which holds the red hint label.
                    tableLayoutPanel1.RowStyles[1].Height = 0f;
                    colModify.Visible = false;
                }
            }
        }
        #endregion

        #region 加载已保存数据
        /// <summary>
        /// 分部工程竣工结算详细表数据加载方法
        /// </summary>
        public void BindXml2QUATERIXDetailedTable()//在外部调用，读取tmp中的xml数据
        {
            XmlFile x = new XmlFile();
            // The file name is appended to userTempFilePath with nothing in between, and the final
            // true argument goes to XmlFile.
            x.BindXml2TreeGridView(this.tgvQUATERIXDetailedTable, this.userTempFilePath +
                "dzsgyszl.xml", true);
        }
        #endregion

        #region 构造方法
        /// <summary>
        /// 分部工程竣工结算详细表用户控件的构造方法
        /// </summary>
        public QUATERIXDetailedTableUCtl_DZ_SG()
        {
            this.userTempFilePath = string.Empty;
            InitializeComponent();
        }
        #endregion

        #region 事件处理
        /// <summary>
        /// 页面WebBrowser控件是否可以调用脚本
        /// </summary>
        private bool CanInvokeScript()
        {
            // All three checks are needed before InvokeScript: a host-assigned browser that is not
            // disposed and has a loaded document.
            return this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null;
        }

        /// <summary>
        /// 获取页面表格中的行数
        /// </summary>
        private int GetHtmlTableRowCount()
        {
            // Counts the children of the first child of the detailedTable element, and this count
            // is compared with the grid's row count.
            return this.wbZBWJ.Document.GetElementById(TableElementId).Children[0].Children.Count;
        }

        /// <summary>
        /// 右键按下时选中当前单元格
        /// </summary>
        private void tgvQUATERIXDetailedTable_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Without this, a right-click opens the menu while an earlier selection stays, and add
            // or delete would act on that other row.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                this.tgvQUATERIXDetailedTable.ClearSelection();
                this.tgvQUATERIXDetailedTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        /// <summary>
        /// 单元格值改变时同步到页面表格
        /// </summary>
        private void tgvQUATERIXDetailedTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.isAddEvent)
            {
                return;
            }
            if (!CanInvokeScript())
            {
                // Still marks the data as changed so the host knows to save it, even though the
                // page was not updated.
                this.hasChanges = true;
                return;
            }
            // When the grid has more rows than the page, a page row is added first so the cell
            // write has a row to target.
            if (this.tgvQUATERIXDetailedTable.Rows.Count > GetHtmlTableRowCount())
            {
                this.wbZBWJ.Document.InvokeScript(ScriptAddRow, new object[] { TableElementId, e.RowIndex + 1 });
            }
            // For example, editing grid row 2, column 1 sends ("detailedTable", 3, 1, text).
            // EditedFormattedValue is used, so the text is the value as it is shown in the cell.
            this.wbZBWJ.Document.InvokeScript(ScriptSetCellValue, new object[]
            {
                TableElementId,
                e.RowIndex + 1,
                e.ColumnIndex,
                this.tgvQUATERIXDetailedTable.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString()
            });
            this.hasChanges = true;
        }

        /// <summary>
        /// 点击“修改”按钮列时触发外部事件
        /// </summary>
        private void tgvQUATERIXDetailedTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3 && CellContentClickEvent != null)
            {
                CellContentClickEvent(sender, e);
            }
        }

        /// <summary>
        /// 获取当前选中行的索引
        /// </summary>
        private int GetSelectedRowIndex()
        {
            if (this.tgvQUATERIXDetailedTable.SelectedRows.Count == 0)
            {
                // With MultiSelect off and a single cell selected, SelectedRows is usually empty,
                // so the row is taken from the selected cell.
                return this.tgvQUATERIXDetailedTable.SelectedCells[0].RowIndex;
            }
            return this.tgvQUATERIXDetailedTable.SelectedRows[0].Cells[0].RowIndex;
        }

        /// <summary>
        /// 增加行
        /// </summary>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            // An empty grid or no selection adds a top-level row and puts its page row at the
            // matching last position.
            if (this.tgvQUATERIXDetailedTable.Rows.Count == 0 || this.tgvQUATERIXDetailedTable.SelectedCells.Count == 0)
            {
                // The flag is raised around Add so the values of the new row do not reach
                // CellValueChanged and add a second page row.
                this.isAddEvent = true;
                this.tgvQUATERIXDetailedTable.Nodes.Add(new object[] { "", "", "" });
                this.isAddEvent = false;
                // addRow runs only when the page has no more rows than the grid; after the first
                // add to an empty grid, Rows.Count is 1, so addRow receives 1.
                if (CanInvokeScript() && this.tgvQUATERIXDetailedTable.Rows.Count >= GetHtmlTableRowCount())
                {
                    this.wbZBWJ.Document.InvokeScript(ScriptAddRow, new object[] { TableElementId, this.tgvQUATERIXDetailedTable.Rows.Count });
                }
                this.hasChanges = true;
                return;
            }

            int rowIndex = GetSelectedRowIndex();
            TreeGridNode node = (TreeGridNode)this.tgvQUATERIXDetailedTable.Rows[rowIndex];
            this.isAddEvent = true;
            // Inserts a sibling directly after the selected node under the same parent.
            node.Parent.Nodes.Insert(node.Index + 1, new object[] { "", "" });
            this.isAddEvent = false;
            // Collapsing and then expanding leaves the node expanded, so its children take the
            // rows just below it.
            node.Collapse();
            node.Expand();
            if (node.Level == 1)
            {
                // A top-level sibling appears after the expanded children: a node at row 2 with 3
                // children gives addRow 2 + 3 + 1 = 6. Deeper nodes keep addRow at rowIndex + 1.
                rowIndex += node.Nodes.Count;
            }
            if (CanInvokeScript() && this.tgvQUATERIXDetailedTable.Rows.Count >= GetHtmlTableRowCount())
            {
                this.wbZBWJ.Document.InvokeScript(ScriptAddRow, new object[] { TableElementId, rowIndex + 1 });
            }
            this.hasChanges = true;
        }

        /// <summary>
        /// 删除行
        /// </summary>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // With nothing selected there is no target row, so nothing is removed.
            if (this.tgvQUATERIXDetailedTable.Rows.Count == 0 || this.tgvQUATERIXDetailedTable.SelectedCells.Count == 0)
            {
                return;
            }

            int rowIndex = GetSelectedRowIndex();
            TreeGridNode node = (TreeGridNode)this.tgvQUATERIXDetailedTable.Rows[rowIndex];
            if (node.HasChildren)
            {
                foreach (TreeGridNode child in node.Nodes)
                {
                    node.Nodes.Remove(child);
                    if (CanInvokeScript())
                    {
                        // Each page deletion uses the same position rowIndex + 1, once for each
                        // removed child and once more for the node itself.
                        this.wbZBWJ.Document.InvokeScript(ScriptDeleteRow, new object[] { TableElementId, rowIndex + 1 });
                    }
                }
            }

            // Top-level nodes are removed from the grid's own Nodes collection, and deeper nodes
            // from their parent's Nodes.
            if (node.Level != 1)
            {
                TreeGridNode parent = node.Parent;
                parent.Nodes.Remove(node);
            }
            else
            {
                this.tgvQUATERIXDetailedTable.Nodes.Remove(node);
            }
            if (CanInvokeScript())
            {
                this.wbZBWJ.Document.InvokeScript(ScriptDeleteRow, new object[] { TableElementId, rowIndex + 1 });
            }
            this.hasChanges = true;
        }
        #endregion

        #region 组件设计器生成的代码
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

        /// <summary>
        /// 清理所有正在使用的资源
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
        /// Builds a two-row layout with the grid above a red hint label, wires the grid's cell
        /// events and the Add and Delete menu items, and sets column fill weights of 20, 30 and 50,
        /// with Modify fixed at 60 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            ((System.ComponentModel.ISupportInitialize)(this.tgvQUATERIXDetailedTable)).BeginInit();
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
            this.tgvQUATERIXDetailedTable.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvQUATERIXDetailedTable.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeadersStyle.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily.Name, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeadersStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.tgvQUATERIXDetailedTable.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.tgvQUATERIXDetailedTable.Columns.AddRange(new DataGridViewColumn[] {
            this.colDT_ItemNumber,
            this.colDT_OldItem,
            this.colDT_AfterRefiningItem,
            this.colModify});
            this.tgvQUATERIXDetailedTable.ContextMenuStrip = this.cmstableQUATERIXDetailedTable;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily.Name, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.tgvQUATERIXDetailedTable.DefaultCellStyle = defaultCellStyle;
            this.tgvQUATERIXDetailedTable.Dock = DockStyle.Fill;
            this.tgvQUATERIXDetailedTable.ImageList = null;
            this.tgvQUATERIXDetailedTable.Location = new System.Drawing.Point(0, 0);
            this.tgvQUATERIXDetailedTable.Margin = new Padding(0);
            this.tgvQUATERIXDetailedTable.MultiSelect = false;
            this.tgvQUATERIXDetailedTable.Name = "tgvQUATERIXDetailedTable";
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeadersStyle.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily.Name, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeadersStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.tgvQUATERIXDetailedTable.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.tgvQUATERIXDetailedTable.RowHeadersVisible = false;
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
            this.cmstableQUATERIXDetailedTable.Size = new System.Drawing.Size(197, 48);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(196, 22);
            this.menuItemAdd.Text = "Add row";
            this.menuItemAdd.Click += new EventHandler(this.menuItemAdd_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(196, 22);
            this.menuItemDelete.Text = "Delete row";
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
            this.label1.Text = "Right-click the table to add or delete rows.";
            // 
            // colDT_ItemNumber
            // 
            this.colDT_ItemNumber.DefaultNodeImage = null;
            this.colDT_ItemNumber.FillWeight = 20F;
            this.colDT_ItemNumber.HeaderText = "Item No.";
            this.colDT_ItemNumber.Name = "colDT_ItemNumber";
            this.colDT_ItemNumber.Resizable = DataGridViewTriState.True;
            this.colDT_ItemNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colDT_OldItem
            // 
            this.colDT_OldItem.FillWeight = 30F;
            this.colDT_OldItem.HeaderText = "Original item";
            this.colDT_OldItem.Name = "colDT_OldItem";
            this.colDT_OldItem.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colDT_AfterRefiningItem
            // 
            this.colDT_AfterRefiningItem.FillWeight = 50F;
            this.colDT_AfterRefiningItem.HeaderText = "Refined item";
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
            this.colModify.HeaderText = "Modify";
            this.colModify.Name = "colModify";
            this.colModify.Text = "Modify";
            this.colModify.UseColumnTextForButtonValue = true;
            this.colModify.Width = 60;
            // 
            // QUATERIXDetailedTableUCtl_DZ_SG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "QUATERIXDetailedTableUCtl_DZ_SG";
            this.Size = new System.Drawing.Size(578, 455);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvQUATERIXDetailedTable)).EndInit();
            this.cmstableQUATERIXDetailedTable.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
