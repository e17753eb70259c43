namespace MideVan.UserControls.ZB.DrawingListUCtl
{
    partial class DrawingListUCtl_LZ_SG
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region 组件设计器生成的代码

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
            this.tgvDrawing = new MideVan.Common.TreeGridView();
            this.colDrawing_Sequence = new MideVan.Common.TreeGridColumn();
            this.colDrawing_DrawingName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDrawing_DrawingNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDrawing_Version = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDrawing_LastUpdateDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDrawing_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsDrawing = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.tgvDrawing)).BeginInit();
            this.cmsDrawing.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tgvDrawing
            // 
            this.tgvDrawing.AllowUserToAddRows = false;
            this.tgvDrawing.AllowUserToDeleteRows = false;
            this.tgvDrawing.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvDrawing.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvDrawing.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.tgvDrawing.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDrawing_Sequence,
            this.colDrawing_DrawingName,
            this.colDrawing_DrawingNO,
            this.colDrawing_Version,
            this.colDrawing_LastUpdateDateTime,
            this.colDrawing_Remark});
            this.tgvDrawing.ContextMenuStrip = this.cmsDrawing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvDrawing.DefaultCellStyle = dataGridViewCellStyle2;
            this.tgvDrawing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvDrawing.ImageList = null;
            this.tgvDrawing.Location = new System.Drawing.Point(0, 0);
            this.tgvDrawing.Margin = new System.Windows.Forms.Padding(0);
            this.tgvDrawing.MultiSelect = false;
            this.tgvDrawing.Name = "tgvDrawing";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvDrawing.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.tgvDrawing.Size = new System.Drawing.Size(578, 437);
            this.tgvDrawing.TabIndex = 2;
            this.tgvDrawing.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.tgvDrawing_CellValueChanged);
            this.tgvDrawing.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tgvDrawing_CellMouseDown);
            // 
            // colDrawing_Sequence
            // 
            this.colDrawing_Sequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colDrawing_Sequence.DefaultNodeImage = null;
            this.colDrawing_Sequence.HeaderText = "序号";
            this.colDrawing_Sequence.Name = "colDrawing_Sequence";
            this.colDrawing_Sequence.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDrawing_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDrawing_Sequence.Width = 80;
            // 
            // colDrawing_DrawingName
            // 
            this.colDrawing_DrawingName.HeaderText = "图名";
            this.colDrawing_DrawingName.Name = "colDrawing_DrawingName";
            this.colDrawing_DrawingName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDrawing_DrawingNO
            // 
            this.colDrawing_DrawingNO.HeaderText = "图号";
            this.colDrawing_DrawingNO.Name = "colDrawing_DrawingNO";
            this.colDrawing_DrawingNO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDrawing_Version
            // 
            this.colDrawing_Version.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colDrawing_Version.HeaderText = "版次";
            this.colDrawing_Version.Name = "colDrawing_Version";
            this.colDrawing_Version.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDrawing_Version.Width = 60;
            // 
            // colDrawing_LastUpdateDateTime
            // 
            this.colDrawing_LastUpdateDateTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colDrawing_LastUpdateDateTime.HeaderText = "发布日期";
            this.colDrawing_LastUpdateDateTime.Name = "colDrawing_LastUpdateDateTime";
            this.colDrawing_LastUpdateDateTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDrawing_LastUpdateDateTime.Width = 70;
            // 
            // colDrawing_Remark
            // 
            this.colDrawing_Remark.HeaderText = "备注";
            this.colDrawing_Remark.Name = "colDrawing_Remark";
            this.colDrawing_Remark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cmsDrawing
            // 
            this.cmsDrawing.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdd,
            this.menuItemDelete});
            this.cmsDrawing.Name = "cmsSheetList";
            this.cmsDrawing.Size = new System.Drawing.Size(149, 48);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(148, 22);
            this.menuItemAdd.Text = "添加行(&A)";
            this.menuItemAdd.Click += new System.EventHandler(this.menuItemAdd_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(148, 22);
            this.menuItemDelete.Text = "删除选中行(&D)";
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 437);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(3);
            this.label1.Size = new System.Drawing.Size(203, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "（注：序号列“A/+1”表示+1楼的A单位）";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tgvDrawing, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(578, 455);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // DrawingListUCtl_LZ_SG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DrawingListUCtl";
            this.Size = new System.Drawing.Size(578, 455);
            ((System.ComponentModel.ISupportInitialize)(this.tgvDrawing)).EndInit();
            this.cmsDrawing.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Stays null until WbZBWJ is set. Every step that mirrors into the page checks it and its
        /// Document first, and skips the page otherwise.
        /// </summary>
        private System.Windows.Forms.WebBrowser wbZBWJ;
        /// <summary>
        /// Set by each mirrored cell edit; cleared only through HasChanges.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// True only while the add handler inserts a blank node, so CellValueChanged does not
        /// mirror those empty cells.
        /// </summary>
        private bool isAddEvent;
        private string userTempFilePath;

        private MideVan.Common.TreeGridView tgvDrawing;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip cmsDrawing;
        private System.Windows.Forms.ToolStripMenuItem menuItemAdd;
        private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
        private MideVan.Common.TreeGridColumn colDrawing_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDrawing_DrawingName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDrawing_DrawingNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDrawing_Version;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDrawing_LastUpdateDateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDrawing_Remark;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
