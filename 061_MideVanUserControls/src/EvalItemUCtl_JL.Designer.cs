namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    partial class EvalItemUCtl_JL
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tab评审项目 = new MideVan.Common.TabControlEx();
            this.tp方案标 = new System.Windows.Forms.TabPage();
            this.tgv方案标 = new MideVan.Common.TreeGridView();
            this.tp资信标 = new System.Windows.Forms.TabPage();
            this.tgv资信标 = new MideVan.Common.TreeGridView();
            this.col2_序号 = new MideVan.Common.TreeGridColumn();
            this.col2_评审因素 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_评审标准 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1_序号 = new MideVan.Common.TreeGridColumn();
            this.col1_评审因素 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1_评审要素 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1_评审标准 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tab评审项目.SuspendLayout();
            this.tp方案标.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgv方案标)).BeginInit();
            this.tp资信标.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgv资信标)).BeginInit();
            this.SuspendLayout();
            // 
            // tab评审项目
            // 
            this.tab评审项目.ArrowColor = System.Drawing.Color.FromArgb(0, 79, 125);
            this.tab评审项目.Controls.Add(this.tp方案标);
            this.tab评审项目.Controls.Add(this.tp资信标);
            this.tab评审项目.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab评审项目.HeaderFont = new System.Drawing.Font("宋体", 9F);
            this.tab评审项目.Location = new System.Drawing.Point(0, 0);
            this.tab评审项目.Name = "tab评审项目";
            this.tab评审项目.SelectedIndex = 0;
            this.tab评审项目.Size = new System.Drawing.Size(705, 494);
            this.tab评审项目.TabIndex = 0;
            // 
            // tp方案标
            // 
            this.tp方案标.Controls.Add(this.tgv方案标);
            this.tp方案标.Location = new System.Drawing.Point(4, 26);
            this.tp方案标.Margin = new System.Windows.Forms.Padding(0);
            this.tp方案标.Name = "tp方案标";
            this.tp方案标.Size = new System.Drawing.Size(697, 464);
            this.tp方案标.TabIndex = 0;
            this.tp方案标.Text = "方案标评审";
            this.tp方案标.UseVisualStyleBackColor = true;
            // 
            // tgv方案标
            // 
            this.tgv方案标.AllowUserToAddRows = false;
            this.tgv方案标.AllowUserToDeleteRows = false;
            this.tgv方案标.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(249, 253, 255);
            this.tgv方案标.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tgv方案标.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgv方案标.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgv方案标.BackgroundColor = System.Drawing.Color.FromArgb(249, 253, 255);
            this.tgv方案标.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgv方案标.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(213, 226, 242);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv方案标.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.tgv方案标.ColumnHeadersHeight = 30;
            this.tgv方案标.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgv方案标.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col1_序号,
            this.col1_评审因素,
            this.col1_评审要素,
            this.col1_评审标准});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv方案标.DefaultCellStyle = dataGridViewCellStyle3;
            this.tgv方案标.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgv方案标.EnableHeadersVisualStyles = false;
            this.tgv方案标.HeaderBackColor = System.Drawing.Color.FromArgb(213, 226, 242);
            this.tgv方案标.HeaderForeColor = System.Drawing.Color.Black;
            this.tgv方案标.ImageList = null;
            this.tgv方案标.IsFullRowSelect = false;
            this.tgv方案标.Location = new System.Drawing.Point(0, 0);
            this.tgv方案标.Margin = new System.Windows.Forms.Padding(0);
            this.tgv方案标.Name = "tgv方案标";
            this.tgv方案标.ReadOnly = true;
            this.tgv方案标.RowHeadersVisible = false;
            this.tgv方案标.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
            this.tgv方案标.Size = new System.Drawing.Size(697, 464);
            this.tgv方案标.TabIndex = 2;
            // 
            // tp资信标
            // 
            this.tp资信标.Controls.Add(this.tgv资信标);
            this.tp资信标.Location = new System.Drawing.Point(4, 26);
            this.tp资信标.Margin = new System.Windows.Forms.Padding(0);
            this.tp资信标.Name = "tp资信标";
            this.tp资信标.Size = new System.Drawing.Size(697, 464);
            this.tp资信标.TabIndex = 1;
            this.tp资信标.Text = "资信标评审";
            this.tp资信标.UseVisualStyleBackColor = true;
            // 
            // tgv资信标
            // 
            this.tgv资信标.AllowUserToAddRows = false;
            this.tgv资信标.AllowUserToDeleteRows = false;
            this.tgv资信标.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(249, 253, 255);
            this.tgv资信标.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.tgv资信标.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgv资信标.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgv资信标.BackgroundColor = System.Drawing.Color.FromArgb(249, 253, 255);
            this.tgv资信标.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgv资信标.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(213, 226, 242);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv资信标.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.tgv资信标.ColumnHeadersHeight = 30;
            this.tgv资信标.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgv资信标.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col2_序号,
            this.col2_评审因素,
            this.col2_评审标准});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv资信标.DefaultCellStyle = dataGridViewCellStyle6;
            this.tgv资信标.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgv资信标.EnableHeadersVisualStyles = false;
            this.tgv资信标.HeaderBackColor = System.Drawing.Color.FromArgb(213, 226, 242);
            this.tgv资信标.HeaderForeColor = System.Drawing.Color.Black;
            this.tgv资信标.ImageList = null;
            this.tgv资信标.IsFullRowSelect = false;
            this.tgv资信标.Location = new System.Drawing.Point(0, 0);
            this.tgv资信标.Margin = new System.Windows.Forms.Padding(0);
            this.tgv资信标.Name = "tgv资信标";
            this.tgv资信标.ReadOnly = true;
            this.tgv资信标.RowHeadersVisible = false;
            this.tgv资信标.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
            this.tgv资信标.Size = new System.Drawing.Size(697, 464);
            this.tgv资信标.TabIndex = 3;
            // 
            // col2_序号
            // 
            this.col2_序号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col2_序号.DefaultCellStyle = dataGridViewCellStyle7;
            this.col2_序号.DefaultNodeImage = null;
            this.col2_序号.HeaderText = "序号";
            this.col2_序号.Name = "col2_序号";
            this.col2_序号.ReadOnly = true;
            this.col2_序号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col2_序号.Width = 110;
            // 
            // col2_评审因素
            // 
            this.col2_评审因素.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.col2_评审因素.DefaultCellStyle = dataGridViewCellStyle8;
            this.col2_评审因素.FillWeight = 40F;
            this.col2_评审因素.HeaderText = "评审项目";
            this.col2_评审因素.Name = "col2_评审因素";
            this.col2_评审因素.ReadOnly = true;
            this.col2_评审因素.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col2_评审标准
            // 
            this.col2_评审标准.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.col2_评审标准.DefaultCellStyle = dataGridViewCellStyle9;
            this.col2_评审标准.FillWeight = 60F;
            this.col2_评审标准.HeaderText = "评审子项与评审标准";
            this.col2_评审标准.Name = "col2_评审标准";
            this.col2_评审标准.ReadOnly = true;
            this.col2_评审标准.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col1_序号
            // 
            this.col1_序号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col1_序号.DefaultCellStyle = dataGridViewCellStyle10;
            this.col1_序号.DefaultNodeImage = null;
            this.col1_序号.HeaderText = "序号";
            this.col1_序号.Name = "col1_序号";
            this.col1_序号.ReadOnly = true;
            this.col1_序号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col1_序号.Width = 110;
            // 
            // col1_评审因素
            // 
            this.col1_评审因素.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.col1_评审因素.DefaultCellStyle = dataGridViewCellStyle11;
            this.col1_评审因素.FillWeight = 30F;
            this.col1_评审因素.HeaderText = "评审项目";
            this.col1_评审因素.Name = "col1_评审因素";
            this.col1_评审因素.ReadOnly = true;
            this.col1_评审因素.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col1_评审要素
            // 
            this.col1_评审要素.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.col1_评审要素.DefaultCellStyle = dataGridViewCellStyle12;
            this.col1_评审要素.FillWeight = 30F;
            this.col1_评审要素.HeaderText = "评审要素";
            this.col1_评审要素.Name = "col1_评审要素";
            this.col1_评审要素.ReadOnly = true;
            this.col1_评审要素.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col1_评审标准
            // 
            this.col1_评审标准.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col1_评审标准.FillWeight = 40F;
            this.col1_评审标准.HeaderText = "评审子项与评审标准";
            this.col1_评审标准.Name = "col1_评审标准";
            this.col1_评审标准.ReadOnly = true;
            this.col1_评审标准.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EvalItemUCtl_JL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tab评审项目);
            this.Name = "EvalItemUCtl_JL";
            this.Size = new System.Drawing.Size(705, 494);
            this.tab评审项目.ResumeLayout(false);
            this.tp方案标.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgv方案标)).EndInit();
            this.tp资信标.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgv资信标)).EndInit();
            this.ResumeLayout(false);
        }

        private MideVan.Common.TabControlEx tab评审项目;
        private System.Windows.Forms.TabPage tp方案标;
        private System.Windows.Forms.TabPage tp资信标;
        private MideVan.Common.TreeGridView tgv方案标;
        private MideVan.Common.TreeGridView tgv资信标;
        private MideVan.Common.TreeGridColumn col2_序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2_评审因素;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2_评审标准;
        private MideVan.Common.TreeGridColumn col1_序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1_评审因素;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1_评审要素;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1_评审标准;
    }
}
