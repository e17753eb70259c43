namespace MideVan.TBTool.View.深圳.建设工程
{
    partial class Form查看图纸文件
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
        /// 设计器支持所需的方法
        /// </summary>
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
            this.dgv图纸文件 = new System.Windows.Forms.DataGridView();
            this.col_序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_操作 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl签名信息 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgv图纸文件)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv图纸文件
            // 
            this.dgv图纸文件.AllowUserToAddRows = false;
            this.dgv图纸文件.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.dgv图纸文件.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv图纸文件.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv图纸文件.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv图纸文件.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.dgv图纸文件.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv图纸文件.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv图纸文件.ColumnHeadersHeight = 30;
            this.dgv图纸文件.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv图纸文件.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_序号,
            this.col_名称,
            this.col_操作});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv图纸文件.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv图纸文件.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv图纸文件.EnableHeadersVisualStyles = false;
            this.dgv图纸文件.Location = new System.Drawing.Point(0, 78);
            this.dgv图纸文件.Margin = new System.Windows.Forms.Padding(0);
            this.dgv图纸文件.MultiSelect = false;
            this.dgv图纸文件.Name = "dgv图纸文件";
            this.dgv图纸文件.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv图纸文件.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv图纸文件.RowHeadersWidth = 20;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv图纸文件.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv图纸文件.Size = new System.Drawing.Size(568, 368);
            this.dgv图纸文件.TabIndex = 23;
            this.dgv图纸文件.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv图纸文件_CellContentClick);
            // 
            // col_序号
            // 
            this.col_序号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_序号.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_序号.HeaderText = "序号";
            this.col_序号.Name = "col_序号";
            this.col_序号.ReadOnly = true;
            this.col_序号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_序号.Width = 60;
            // 
            // col_名称
            // 
            this.col_名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_名称.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_名称.HeaderText = "名称";
            this.col_名称.Name = "col_名称";
            this.col_名称.ReadOnly = true;
            this.col_名称.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_操作
            // 
            this.col_操作.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Red;
            this.col_操作.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_操作.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.col_操作.HeaderText = "操作";
            this.col_操作.Name = "col_操作";
            this.col_操作.ReadOnly = true;
            this.col_操作.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_操作.Text = "查看";
            this.col_操作.UseColumnTextForButtonValue = true;
            this.col_操作.Width = 60;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbl签名信息);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(568, 78);
            this.panel2.TabIndex = 24;
            // 
            // lbl签名信息
            // 
            this.lbl签名信息.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl签名信息.AutoSize = true;
            this.lbl签名信息.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl签名信息.Location = new System.Drawing.Point(83, 19);
            this.lbl签名信息.Name = "lbl签名信息";
            this.lbl签名信息.Size = new System.Drawing.Size(53, 20);
            this.lbl签名信息.TabIndex = 0;
            this.lbl签名信息.Text = "label3";
            // 
            // Form查看图纸文件
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 446);
            this.Controls.Add(this.dgv图纸文件);
            this.Controls.Add(this.panel2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form查看图纸文件";
            this.Text = "查看图纸文件";
            this.Load += new System.EventHandler(this.Form查看图纸文件_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv图纸文件)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv图纸文件;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_名称;
        private System.Windows.Forms.DataGridViewButtonColumn col_操作;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbl签名信息;
    }
}
