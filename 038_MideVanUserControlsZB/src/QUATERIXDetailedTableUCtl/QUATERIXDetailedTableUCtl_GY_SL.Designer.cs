namespace MideVan.UserControls.ZB.QUATERIXDetailedTableUCtl
{
    partial class QUATERIXDetailedTableUCtl_GY_SL
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tgvQUATERIXDetailedTable = new MideVan.Common.TreeGridView();
            this.cmstableQUATERIXDetailedTable = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.colDT_ItemNumber = new MideVan.Common.TreeGridColumn();
            this.colDT_OldItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDT_AfterRefiningItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModify = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvQUATERIXDetailedTable)).BeginInit();
            this.cmstableQUATERIXDetailedTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tgvQUATERIXDetailedTable, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(578, 455);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // tgvQUATERIXDetailedTable
            // 
            this.tgvQUATERIXDetailedTable.AllowUserToAddRows = false;
            this.tgvQUATERIXDetailedTable.AllowUserToDeleteRows = false;
            this.tgvQUATERIXDetailedTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvQUATERIXDetailedTable.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvQUATERIXDetailedTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.tgvQUATERIXDetailedTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDT_ItemNumber,
            this.colDT_OldItem,
            this.colDT_AfterRefiningItem,
            this.colModify});
            this.tgvQUATERIXDetailedTable.ContextMenuStrip = this.cmstableQUATERIXDetailedTable;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvQUATERIXDetailedTable.DefaultCellStyle = dataGridViewCellStyle2;
            this.tgvQUATERIXDetailedTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvQUATERIXDetailedTable.ImageList = null;
            this.tgvQUATERIXDetailedTable.Location = new System.Drawing.Point(0, 0);
            this.tgvQUATERIXDetailedTable.Margin = new System.Windows.Forms.Padding(0);
            this.tgvQUATERIXDetailedTable.MultiSelect = false;
            this.tgvQUATERIXDetailedTable.Name = "tgvQUATERIXDetailedTable";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvQUATERIXDetailedTable.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.tgvQUATERIXDetailedTable.RowHeadersVisible = false;
            this.tgvQUATERIXDetailedTable.Size = new System.Drawing.Size(578, 437);
            this.tgvQUATERIXDetailedTable.TabIndex = 2;
            this.tgvQUATERIXDetailedTable.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.tgvQUATERIXDetailedTable_CellValueChanged);
            this.tgvQUATERIXDetailedTable.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tgvQUATERIXDetailedTable_CellMouseDown);
            this.tgvQUATERIXDetailedTable.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tgvQUATERIXDetailedTable_CellContentClick);
            // 
            // cmstableQUATERIXDetailedTable
            // 
            this.cmstableQUATERIXDetailedTable.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdd,
            this.menuItemDelete});
            this.cmstableQUATERIXDetailedTable.Name = "cmstableQUATERIXDetailedTable";
            this.cmstableQUATERIXDetailedTable.Size = new System.Drawing.Size(197, 48);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(196, 22);
            this.menuItemAdd.Text = "在当前行添加同级条目";
            this.menuItemAdd.Click += new System.EventHandler(this.menuItemAdd_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(196, 22);
            this.menuItemDelete.Text = "删除本条及所有下级条目";
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 437);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(3);
            this.label1.Size = new System.Drawing.Size(251, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "提示：单击单元格，可以直接双击单元格编辑文本。";
            // 
            // colDT_ItemNumber
            // 
            this.colDT_ItemNumber.DefaultNodeImage = null;
            this.colDT_ItemNumber.FillWeight = 20F;
            this.colDT_ItemNumber.HeaderText = "序号";
            this.colDT_ItemNumber.Name = "colDT_ItemNumber";
            this.colDT_ItemNumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDT_ItemNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDT_OldItem
            // 
            this.colDT_OldItem.FillWeight = 30F;
            this.colDT_OldItem.HeaderText = "修改前条目";
            this.colDT_OldItem.Name = "colDT_OldItem";
            this.colDT_OldItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDT_AfterRefiningItem
            // 
            this.colDT_AfterRefiningItem.FillWeight = 50F;
            this.colDT_AfterRefiningItem.HeaderText = "修改后条目";
            this.colDT_AfterRefiningItem.Name = "colDT_AfterRefiningItem";
            this.colDT_AfterRefiningItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colModify
            // 
            this.colModify.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Red;
            this.colModify.DefaultCellStyle = dataGridViewCellStyle4;
            this.colModify.FillWeight = 60F;
            this.colModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colModify.HeaderText = "操作";
            this.colModify.Name = "colModify";
            this.colModify.Text = "修改";
            this.colModify.UseColumnTextForButtonValue = true;
            this.colModify.Width = 60;
            // 
            // QUATERIXDetailedTableUCtl_GY_SL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "QUATERIXDetailedTableUCtl.GY.SL";
            this.Size = new System.Drawing.Size(578, 455);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvQUATERIXDetailedTable)).EndInit();
            this.cmstableQUATERIXDetailedTable.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;        
        private MideVan.Common.TreeGridView tgvQUATERIXDetailedTable;        
        private System.Windows.Forms.Label label1;        
        private System.Windows.Forms.ContextMenuStrip cmstableQUATERIXDetailedTable;
        private System.Windows.Forms.ToolStripMenuItem menuItemAdd;
        private System.Windows.Forms.ToolStripMenuItem menuItemDelete;

        private MideVan.Common.TreeGridColumn colDT_ItemNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDT_OldItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDT_AfterRefiningItem;
        private System.Windows.Forms.DataGridViewButtonColumn colModify;
    }
}
