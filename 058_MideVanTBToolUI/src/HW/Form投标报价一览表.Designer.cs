namespace MideVan.TBTool.UI.HW
{
    partial class Form投标报价一览表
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form投标报价一览表));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgv投标报价一览表 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl投标总价 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.tool导入Excel数据 = new System.Windows.Forms.ToolStripButton();
            this.tool关闭 = new System.Windows.Forms.ToolStripButton();
            this.tool添加 = new System.Windows.Forms.ToolStripButton();
            this.tool删除 = new System.Windows.Forms.ToolStripButton();
            this.tool保存 = new System.Windows.Forms.ToolStripButton();
            this.col_序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_货物编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_货物名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_规格型号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_合价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv投标报价一览表)).BeginInit();
            this.panel2.SuspendLayout();
            this.toolMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dgv投标报价一览表, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 33);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(924, 504);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // dgv投标报价一览表
            // 
            this.dgv投标报价一览表.AllowUserToAddRows = false;
            this.dgv投标报价一览表.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.dgv投标报价一览表.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv投标报价一览表.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv投标报价一览表.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv投标报价一览表.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.dgv投标报价一览表.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv投标报价一览表.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv投标报价一览表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv投标报价一览表.ColumnHeadersHeight = 30;
            this.dgv投标报价一览表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv投标报价一览表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_序号,
            this.col_货物编码,
            this.col_货物名称,
            this.col_规格型号,
            this.col_单位,
            this.col_数量,
            this.col_单价,
            this.col_合价,
            this.col_备注});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv投标报价一览表.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv投标报价一览表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv投标报价一览表.EnableHeadersVisualStyles = false;
            this.dgv投标报价一览表.Location = new System.Drawing.Point(0, 0);
            this.dgv投标报价一览表.Margin = new System.Windows.Forms.Padding(0);
            this.dgv投标报价一览表.Name = "dgv投标报价一览表";
            this.dgv投标报价一览表.RowHeadersVisible = false;
            this.dgv投标报价一览表.Size = new System.Drawing.Size(924, 474);
            this.dgv投标报价一览表.TabIndex = 0;
            this.dgv投标报价一览表.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv投标报价一览表_CellValidated);
            this.dgv投标报价一览表.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv投标报价一览表_CellValidating);
            this.dgv投标报价一览表.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv投标报价一览表_CellValueChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbl投标总价);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 474);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(924, 30);
            this.panel2.TabIndex = 2;
            // 
            // lbl投标总价
            // 
            this.lbl投标总价.AutoSize = true;
            this.lbl投标总价.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl投标总价.ForeColor = System.Drawing.Color.Red;
            this.lbl投标总价.Location = new System.Drawing.Point(347, 4);
            this.lbl投标总价.Name = "lbl投标总价";
            this.lbl投标总价.Size = new System.Drawing.Size(0, 22);
            this.lbl投标总价.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(280, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "总  价：";
            // 
            // toolMain
            // 
            this.toolMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.toolMain.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tool导入Excel数据,
            this.tool关闭,
            this.tool添加,
            this.tool删除,
            this.tool保存});
            this.toolMain.Location = new System.Drawing.Point(0, 0);
            this.toolMain.Name = "toolMain";
            this.toolMain.Size = new System.Drawing.Size(924, 33);
            this.toolMain.TabIndex = 1;
            this.toolMain.Text = "toolStrip1";
            // 
            // tool导入Excel数据
            // 
            this.tool导入Excel数据.Image = global::MideVan.TBTool.UI.Properties.Resources.导入_1;
            this.tool导入Excel数据.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool导入Excel数据.Name = "tool导入Excel数据";
            this.tool导入Excel数据.Size = new System.Drawing.Size(126, 30);
            this.tool导入Excel数据.Text = "导入Excel数据";
            this.tool导入Excel数据.Click += new System.EventHandler(this.btn导入Excel数据_Click);
            // 
            // tool关闭
            // 
            this.tool关闭.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tool关闭.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.tool关闭.Image = ((System.Drawing.Image)(resources.GetObject("tool关闭.Image")));
            this.tool关闭.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool关闭.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool关闭.Name = "tool关闭";
            this.tool关闭.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tool关闭.Size = new System.Drawing.Size(65, 30);
            this.tool关闭.Text = "关 闭";
            this.tool关闭.Click += new System.EventHandler(this.btn关闭_Click);
            // 
            // tool添加
            // 
            this.tool添加.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.tool添加.Image = global::MideVan.TBTool.UI.Properties.Resources.添加;
            this.tool添加.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool添加.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool添加.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.tool添加.Name = "tool添加";
            this.tool添加.Size = new System.Drawing.Size(89, 30);
            this.tool添加.Text = "添加项目";
            this.tool添加.Click += new System.EventHandler(this.tool添加_Click);
            // 
            // tool删除
            // 
            this.tool删除.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.tool删除.Image = global::MideVan.TBTool.UI.Properties.Resources.删除;
            this.tool删除.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool删除.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool删除.Name = "tool删除";
            this.tool删除.Size = new System.Drawing.Size(89, 30);
            this.tool删除.Text = "删除项目";
            this.tool删除.Click += new System.EventHandler(this.tool删除_Click);
            // 
            // tool保存
            // 
            this.tool保存.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tool保存.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.tool保存.Image = ((System.Drawing.Image)(resources.GetObject("tool保存.Image")));
            this.tool保存.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool保存.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool保存.Name = "tool保存";
            this.tool保存.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tool保存.Size = new System.Drawing.Size(71, 30);
            this.tool保存.Text = "保 存";
            this.tool保存.Click += new System.EventHandler(this.btn保存_Click);
            // 
            // col_序号
            // 
            this.col_序号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col_序号.DataPropertyName = "序号";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_序号.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_序号.HeaderText = "序号";
            this.col_序号.Name = "col_序号";
            this.col_序号.ReadOnly = true;
            this.col_序号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_序号.Width = 80;
            // 
            // col_货物编码
            // 
            this.col_货物编码.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_货物编码.DataPropertyName = "货物编码";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_货物编码.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_货物编码.HeaderText = "货物编码";
            this.col_货物编码.Name = "col_货物编码";
            this.col_货物编码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_货物名称
            // 
            this.col_货物名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_货物名称.DataPropertyName = "货物名称";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_货物名称.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_货物名称.HeaderText = "货物名称";
            this.col_货物名称.Name = "col_货物名称";
            this.col_货物名称.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_规格型号
            // 
            this.col_规格型号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_规格型号.DataPropertyName = "规格型号";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_规格型号.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_规格型号.HeaderText = "规格型号";
            this.col_规格型号.Name = "col_规格型号";
            this.col_规格型号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_单位
            // 
            this.col_单位.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_单位.DataPropertyName = "单位";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_单位.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_单位.HeaderText = "单位";
            this.col_单位.Name = "col_单位";
            this.col_单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_数量
            // 
            this.col_数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_数量.DataPropertyName = "数量";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_数量.DefaultCellStyle = dataGridViewCellStyle9;
            this.col_数量.HeaderText = "数量";
            this.col_数量.Name = "col_数量";
            this.col_数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_单价
            // 
            this.col_单价.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_单价.DataPropertyName = "单价";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_单价.DefaultCellStyle = dataGridViewCellStyle10;
            this.col_单价.HeaderText = "单价";
            this.col_单价.Name = "col_单价";
            this.col_单价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_合价
            // 
            this.col_合价.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_合价.DataPropertyName = "合价";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_合价.DefaultCellStyle = dataGridViewCellStyle11;
            this.col_合价.HeaderText = "合价";
            this.col_合价.Name = "col_合价";
            this.col_合价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_备注
            // 
            this.col_备注.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_备注.DataPropertyName = "备注";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_备注.DefaultCellStyle = dataGridViewCellStyle12;
            this.col_备注.HeaderText = "备注";
            this.col_备注.Name = "col_备注";
            this.col_备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Form投标报价一览表
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 537);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form投标报价一览表";
            this.Text = "编辑投标分项报价表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form投标报价一览表_FormClosing);
            this.Load += new System.EventHandler(this.Form投标报价一览表_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv投标报价一览表)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataGridView dgv投标报价一览表;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl投标总价;
        private System.Windows.Forms.ToolStrip toolMain;
        private System.Windows.Forms.ToolStripButton tool导入Excel数据;
        private System.Windows.Forms.ToolStripButton tool保存;
        private System.Windows.Forms.ToolStripButton tool关闭;
        private System.Windows.Forms.ToolStripButton tool添加;
        private System.Windows.Forms.ToolStripButton tool删除;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_货物编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_货物名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_规格型号;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_合价;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_备注;
    }
}
