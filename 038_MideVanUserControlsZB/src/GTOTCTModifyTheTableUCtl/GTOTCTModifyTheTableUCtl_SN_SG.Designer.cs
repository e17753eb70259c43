namespace MideVan.UserControls.ZB.GTOTCTModifyTheTableUCtl
{
    partial class GTOTCTModifyTheTableUCtl_SN_SG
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmsGTOTCTModifyTheTable = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.tgvGTOTCTModifyTheTable = new MideVan.Common.TreeGridView();
            this.colMT_ItemNumber = new MideVan.Common.TreeGridColumn();
            this.colMT_OldItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMT_NewItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModify = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.cmsGTOTCTModifyTheTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvGTOTCTModifyTheTable)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tgvGTOTCTModifyTheTable, 0, 0);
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
            // cmsGTOTCTModifyTheTable
            // 
            this.cmsGTOTCTModifyTheTable.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdd,
            this.menuItemDelete});
            this.cmsGTOTCTModifyTheTable.Name = "contMenuFileDownload";
            this.cmsGTOTCTModifyTheTable.Size = new System.Drawing.Size(197, 48);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(196, 22);
            this.menuItemAdd.Text = "添　　加";
            this.menuItemAdd.Click += new System.EventHandler(this.menuItemAdd_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(196, 22);
            this.menuItemDelete.Text = "删　　除";
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 435);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(3);
            this.label1.Size = new System.Drawing.Size(251, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "注：如果改错，右键进行添加、删除，再改正确";
            // 
            // tgvGTOTCTModifyTheTable
            // 
            this.tgvGTOTCTModifyTheTable.AllowUserToAddRows = false;
            this.tgvGTOTCTModifyTheTable.AllowUserToDeleteRows = false;
            this.tgvGTOTCTModifyTheTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvGTOTCTModifyTheTable.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvGTOTCTModifyTheTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.tgvGTOTCTModifyTheTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMT_ItemNumber,
            this.colMT_OldItem,
            this.colMT_NewItem,
            this.colModify});
            this.tgvGTOTCTModifyTheTable.ContextMenuStrip = this.cmsGTOTCTModifyTheTable;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvGTOTCTModifyTheTable.DefaultCellStyle = dataGridViewCellStyle5;
            this.tgvGTOTCTModifyTheTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvGTOTCTModifyTheTable.ImageList = null;
            this.tgvGTOTCTModifyTheTable.Location = new System.Drawing.Point(0, -2);
            this.tgvGTOTCTModifyTheTable.Margin = new System.Windows.Forms.Padding(0);
            this.tgvGTOTCTModifyTheTable.MultiSelect = false;
            this.tgvGTOTCTModifyTheTable.Name = "tgvGTOTCTModifyTheTable";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvGTOTCTModifyTheTable.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.tgvGTOTCTModifyTheTable.RowHeadersVisible = false;
            this.tgvGTOTCTModifyTheTable.Size = new System.Drawing.Size(578, 437);
            this.tgvGTOTCTModifyTheTable.TabIndex = 2;
            this.tgvGTOTCTModifyTheTable.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.tgvGTOTCTModifyTheTable_CellValueChanged);
            this.tgvGTOTCTModifyTheTable.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tgvGTOTCTModifyTheTable_CellMouseDown);
            this.tgvGTOTCTModifyTheTable.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tgvGTOTCTModifyTheTable_CellContentClick);
            // 
            // colMT_ItemNumber
            // 
            this.colMT_ItemNumber.DefaultNodeImage = null;
            this.colMT_ItemNumber.FillWeight = 20F;
            this.colMT_ItemNumber.HeaderText = "门牌号";
            this.colMT_ItemNumber.Name = "colMT_ItemNumber";
            this.colMT_ItemNumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMT_ItemNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMT_OldItem
            // 
            this.colMT_OldItem.FillWeight = 30F;
            this.colMT_OldItem.HeaderText = "原内容";
            this.colMT_OldItem.Name = "colMT_OldItem";
            this.colMT_OldItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMT_NewItem
            // 
            this.colMT_NewItem.FillWeight = 50F;
            this.colMT_NewItem.HeaderText = "替换内容";
            this.colMT_NewItem.Name = "colMT_NewItem";
            this.colMT_NewItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colModify
            // 
            this.colModify.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Red;
            this.colModify.DefaultCellStyle = dataGridViewCellStyle7;
            this.colModify.FillWeight = 60F;
            this.colModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colModify.HeaderText = "修改操作";
            this.colModify.Name = "colModify";
            this.colModify.Text = "修改操作";
            this.colModify.UseColumnTextForButtonValue = true;
            this.colModify.Width = 60;
            // 
            // GTOTCTModifyTheTableUCtl_SN_SG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GTOTCTModifyTheTableUCtl_SN_SG";
            this.Size = new System.Drawing.Size(578, 455);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.cmsGTOTCTModifyTheTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgvGTOTCTModifyTheTable)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private MideVan.Common.TreeGridView tgvGTOTCTModifyTheTable;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip cmsGTOTCTModifyTheTable;
        private System.Windows.Forms.ToolStripMenuItem menuItemAdd;
        private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
        private MideVan.Common.TreeGridColumn colMT_ItemNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMT_OldItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMT_NewItem;
        private System.Windows.Forms.DataGridViewButtonColumn colModify;
    }
}
