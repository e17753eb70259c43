namespace MideVan.TBTool.UI.SJ
{
    partial class Form选择业绩
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MideVan.Common.OutLookBar.WinControls.RowMergeView dgv人员业绩;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPRJ_ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn col工程名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn col工程等级;
        private System.Windows.Forms.DataGridViewTextBoxColumn col建设单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn col专业;
        private System.Windows.Forms.DataGridViewTextBoxColumn col工作职责;
        private System.Windows.Forms.DataGridViewTextBoxColumn col图纸张数;
        private System.Windows.Forms.DataGridViewTextBoxColumn col业绩时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn col强条;
        private System.Windows.Forms.DataGridViewTextBoxColumn col其他;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv人员业绩 = new MideVan.Common.OutLookBar.WinControls.RowMergeView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.colPRJ_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col工程名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col工程等级 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col建设单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col专业 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col工作职责 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col图纸张数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col业绩时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col强条 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col其他 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv人员业绩)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv人员业绩
            // 
            this.dgv人员业绩.AllowUserToAddRows = false;
            this.dgv人员业绩.AllowUserToDeleteRows = false;
            this.dgv人员业绩.AllowUserToResizeRows = false;
            this.dgv人员业绩.ColumnHeadersHeight = 45;
            this.dgv人员业绩.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPRJ_ID,
            this.colIsSelected,
            this.col工程名称,
            this.col工程等级,
            this.col建设单位,
            this.col专业,
            this.col工作职责,
            this.col图纸张数,
            this.col业绩时间,
            this.col强条,
            this.col其他});
            this.dgv人员业绩.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv人员业绩.Location = new System.Drawing.Point(3, 3);
            this.dgv人员业绩.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgv人员业绩.MergeColumnNames = ((System.Collections.Generic.List<string>)(null));
            this.dgv人员业绩.Name = "dgv人员业绩";
            this.dgv人员业绩.RowHeadersVisible = false;
            this.dgv人员业绩.RowTemplate.Height = 23;
            this.dgv人员业绩.Size = new System.Drawing.Size(988, 516);
            this.dgv人员业绩.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dgv人员业绩, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(994, 572);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 525);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(988, 44);
            this.panel2.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Location = new System.Drawing.Point(525, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取  消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Location = new System.Drawing.Point(389, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 28);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "确  定";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // colPRJ_ID
            // 
            this.colPRJ_ID.HeaderText = "PRJ_ID";
            this.colPRJ_ID.Name = "colPRJ_ID";
            this.colPRJ_ID.ReadOnly = true;
            this.colPRJ_ID.Visible = false;
            // 
            // colIsSelected
            // 
            this.colIsSelected.HeaderText = "选择";
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.Width = 45;
            // 
            // col工程名称
            // 
            this.col工程名称.HeaderText = "工程名称";
            this.col工程名称.Name = "col工程名称";
            this.col工程名称.ReadOnly = true;
            this.col工程名称.Width = 220;
            // 
            // col工程等级
            // 
            this.col工程等级.HeaderText = "工程等级";
            this.col工程等级.Name = "col工程等级";
            this.col工程等级.ReadOnly = true;
            this.col工程等级.Width = 80;
            // 
            // col建设单位
            // 
            this.col建设单位.HeaderText = "建设单位";
            this.col建设单位.Name = "col建设单位";
            this.col建设单位.ReadOnly = true;
            this.col建设单位.Width = 220;
            // 
            // col专业
            // 
            this.col专业.HeaderText = "专业";
            this.col专业.Name = "col专业";
            this.col专业.ReadOnly = true;
            this.col专业.Width = 80;
            // 
            // col工作职责
            // 
            this.col工作职责.HeaderText = "工作职责";
            this.col工作职责.Name = "col工作职责";
            this.col工作职责.ReadOnly = true;
            this.col工作职责.Width = 80;
            // 
            // col图纸张数
            // 
            this.col图纸张数.HeaderText = "图纸张数（张）";
            this.col图纸张数.Name = "col图纸张数";
            this.col图纸张数.ReadOnly = true;
            this.col图纸张数.Width = 60;
            // 
            // col业绩时间
            // 
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.col业绩时间.DefaultCellStyle = dataGridViewCellStyle1;
            this.col业绩时间.HeaderText = "工程信息登记时间";
            this.col业绩时间.Name = "col业绩时间";
            this.col业绩时间.ReadOnly = true;
            this.col业绩时间.Width = 80;
            // 
            // col强条
            // 
            this.col强条.HeaderText = "强条";
            this.col强条.Name = "col强条";
            this.col强条.ReadOnly = true;
            this.col强条.Width = 60;
            // 
            // col其他
            // 
            this.col其他.HeaderText = "其他";
            this.col其他.Name = "col其他";
            this.col其他.ReadOnly = true;
            this.col其他.Width = 60;
            // 
            // Form选择业绩
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 572);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form选择业绩";
            this.Text = "选择业绩";
            ((System.ComponentModel.ISupportInitialize)(this.dgv人员业绩)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
