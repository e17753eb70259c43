namespace MideVan.UserControls.ZB.GTOTCTModifyTheTableUCtl
{
    partial class GTOTCTModifyTheTableUCtl_DZ_GL
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.cmsGTOTCTModifyTheTable.Name = "cmSAP";
            this.cmsGTOTCTModifyTheTable.Size = new System.Drawing.Size(197, 48);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(196, 22);
            this.menuItemAdd.Text = "在选择[行][之下]插入[新行]";
            this.menuItemAdd.Click += new System.EventHandler(this.menuItemAdd_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(196, 22);
            this.menuItemDelete.Text = "删除[选择行]";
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
            this.label1.Text = "★状态为黄色的行可以复制的效果图，灰色无效";
            // 
            // tgvGTOTCTModifyTheTable
            // 
            this.tgvGTOTCTModifyTheTable.AllowUserToAddRows = false;
            this.tgvGTOTCTModifyTheTable.AllowUserToDeleteRows = false;
            this.tgvGTOTCTModifyTheTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvGTOTCTModifyTheTable.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvGTOTCTModifyTheTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.tgvGTOTCTModifyTheTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMT_ItemNumber,
            this.colMT_OldItem,
            this.colMT_NewItem,
            this.colModify});
            this.tgvGTOTCTModifyTheTable.ContextMenuStrip = this.cmsGTOTCTModifyTheTable;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvGTOTCTModifyTheTable.DefaultCellStyle = dataGridViewCellStyle4;
            this.tgvGTOTCTModifyTheTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvGTOTCTModifyTheTable.ImageList = null;
            this.tgvGTOTCTModifyTheTable.Location = new System.Drawing.Point(0, -2);
            this.tgvGTOTCTModifyTheTable.Margin = new System.Windows.Forms.Padding(0);
            this.tgvGTOTCTModifyTheTable.MultiSelect = false;
            this.tgvGTOTCTModifyTheTable.Name = "tgvGTOTCTModifyTheTable";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvGTOTCTModifyTheTable.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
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
            this.colMT_ItemNumber.HeaderText = "工程量清单项目编码";
            this.colMT_ItemNumber.Name = "colMT_ItemNumber";
            this.colMT_ItemNumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMT_ItemNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMT_OldItem
            // 
            this.colMT_OldItem.FillWeight = 30F;
            this.colMT_OldItem.HeaderText = "改前";
            this.colMT_OldItem.Name = "colMT_OldItem";
            this.colMT_OldItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMT_NewItem
            // 
            this.colMT_NewItem.FillWeight = 50F;
            this.colMT_NewItem.HeaderText = "改后";
            this.colMT_NewItem.Name = "colMT_NewItem";
            this.colMT_NewItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colModify
            // 
            this.colModify.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Red;
            this.colModify.DefaultCellStyle = dataGridViewCellStyle3;
            this.colModify.FillWeight = 60F;
            this.colModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colModify.HeaderText = "属性值";
            this.colModify.Name = "colModify";
            this.colModify.Text = "属性值";
            this.colModify.UseColumnTextForButtonValue = true;
            this.colModify.Width = 60;
            // 
            // GTOTCT_DZ_GL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GTOTCT_DZ_GL";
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
