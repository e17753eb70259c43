namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    partial class EvalItemUCtl_SZ_KC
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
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
            this.tabEvalItem = new MideVan.Common.TabControlEx();
            this.tpCreditBid = new System.Windows.Forms.TabPage();
            this.tgvCreditBid = new MideVan.Common.TreeGridView();
            this.tpTechBid = new System.Windows.Forms.TabPage();
            this.tgvTechBid = new MideVan.Common.TreeGridView();
            this.colTech_Sequence = new MideVan.Common.TreeGridColumn();
            this.colTech_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Qualified = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colTech_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCredit_Sequence = new MideVan.Common.TreeGridColumn();
            this.colCredit_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCredit_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCredit_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCredit_Qualified = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCredit_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCredit_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabEvalItem.SuspendLayout();
            this.tpCreditBid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvCreditBid)).BeginInit();
            this.tpTechBid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvTechBid)).BeginInit();
            this.SuspendLayout();
            // 
            // tabEvalItem
            // 
            this.tabEvalItem.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tabEvalItem.Controls.Add(this.tpCreditBid);
            this.tabEvalItem.Controls.Add(this.tpTechBid);
            this.tabEvalItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEvalItem.Location = new System.Drawing.Point(0, 0);
            this.tabEvalItem.Margin = new System.Windows.Forms.Padding(0);
            this.tabEvalItem.Name = "tabEvalItem";
            this.tabEvalItem.SelectedIndex = 0;
            this.tabEvalItem.Size = new System.Drawing.Size(688, 499);
            this.tabEvalItem.TabIndex = 1;
            // 
            // tpCreditBid
            // 
            this.tpCreditBid.Controls.Add(this.tgvCreditBid);
            this.tpCreditBid.Location = new System.Drawing.Point(4, 26);
            this.tpCreditBid.Margin = new System.Windows.Forms.Padding(0);
            this.tpCreditBid.Name = "tpCreditBid";
            this.tpCreditBid.Size = new System.Drawing.Size(680, 469);
            this.tpCreditBid.TabIndex = 1;
            this.tpCreditBid.Text = "初审";
            this.tpCreditBid.UseVisualStyleBackColor = true;
            // 
            // tgvCreditBid
            // 
            this.tgvCreditBid.AllowUserToAddRows = false;
            this.tgvCreditBid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgvCreditBid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tgvCreditBid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvCreditBid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvCreditBid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgvCreditBid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgvCreditBid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvCreditBid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.tgvCreditBid.ColumnHeadersHeight = 30;
            this.tgvCreditBid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvCreditBid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCredit_Sequence,
            this.colCredit_Item,
            this.colCredit_Content,
            this.colCredit_Score,
            this.colCredit_Qualified,
            this.colCredit_PageCount,
            this.colCredit_Ord});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvCreditBid.DefaultCellStyle = dataGridViewCellStyle3;
            this.tgvCreditBid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvCreditBid.EnableHeadersVisualStyles = false;
            this.tgvCreditBid.ImageList = null;
            this.tgvCreditBid.IsFullRowSelect = false;
            this.tgvCreditBid.Location = new System.Drawing.Point(0, 0);
            this.tgvCreditBid.Margin = new System.Windows.Forms.Padding(0);
            this.tgvCreditBid.Name = "tgvCreditBid";
            this.tgvCreditBid.RowHeadersVisible = false;
            this.tgvCreditBid.Size = new System.Drawing.Size(680, 469);
            this.tgvCreditBid.TabIndex = 5;
            // 
            // tpTechBid
            // 
            this.tpTechBid.Controls.Add(this.tgvTechBid);
            this.tpTechBid.Location = new System.Drawing.Point(4, 26);
            this.tpTechBid.Margin = new System.Windows.Forms.Padding(0);
            this.tpTechBid.Name = "tpTechBid";
            this.tpTechBid.Size = new System.Drawing.Size(680, 469);
            this.tpTechBid.TabIndex = 0;
            this.tpTechBid.Text = "技术标";
            this.tpTechBid.UseVisualStyleBackColor = true;
            // 
            // tgvTechBid
            // 
            this.tgvTechBid.AllowUserToAddRows = false;
            this.tgvTechBid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgvTechBid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.tgvTechBid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvTechBid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvTechBid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgvTechBid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgvTechBid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvTechBid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.tgvTechBid.ColumnHeadersHeight = 30;
            this.tgvTechBid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvTechBid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTech_Sequence,
            this.colTech_Item,
            this.colTech_Content,
            this.colTech_Score,
            this.colTech_Qualified,
            this.colTech_PageCount,
            this.colTech_Ord});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvTechBid.DefaultCellStyle = dataGridViewCellStyle6;
            this.tgvTechBid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvTechBid.EnableHeadersVisualStyles = false;
            this.tgvTechBid.ImageList = null;
            this.tgvTechBid.IsFullRowSelect = false;
            this.tgvTechBid.Location = new System.Drawing.Point(0, 0);
            this.tgvTechBid.Margin = new System.Windows.Forms.Padding(0);
            this.tgvTechBid.Name = "tgvTechBid";
            this.tgvTechBid.RowHeadersVisible = false;
            this.tgvTechBid.Size = new System.Drawing.Size(680, 469);
            this.tgvTechBid.TabIndex = 3;
            // 
            // colTech_Sequence
            // 
            this.colTech_Sequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colTech_Sequence.DefaultNodeImage = null;
            this.colTech_Sequence.HeaderText = "序号";
            this.colTech_Sequence.Name = "colTech_Sequence";
            this.colTech_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_Sequence.Width = 120;
            // 
            // colTech_Item
            // 
            this.colTech_Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTech_Item.FillWeight = 40F;
            this.colTech_Item.HeaderText = "项目";
            this.colTech_Item.Name = "colTech_Item";
            this.colTech_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTech_Content
            // 
            this.colTech_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTech_Content.FillWeight = 60F;
            this.colTech_Content.HeaderText = "内容";
            this.colTech_Content.Name = "colTech_Content";
            this.colTech_Content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTech_Score
            // 
            this.colTech_Score.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTech_Score.DefaultCellStyle = dataGridViewCellStyle7;
            this.colTech_Score.HeaderText = "分值";
            this.colTech_Score.Name = "colTech_Score";
            this.colTech_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_Score.Visible = false;
            // 
            // colTech_Qualified
            // 
            this.colTech_Qualified.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colTech_Qualified.HeaderText = "资格预审";
            this.colTech_Qualified.Name = "colTech_Qualified";
            this.colTech_Qualified.Visible = false;
            this.colTech_Qualified.Width = 80;
            // 
            // colTech_PageCount
            // 
            this.colTech_PageCount.HeaderText = "页码数";
            this.colTech_PageCount.Name = "colTech_PageCount";
            this.colTech_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_PageCount.Visible = false;
            // 
            // colTech_Ord
            // 
            this.colTech_Ord.HeaderText = "Ord";
            this.colTech_Ord.Name = "colTech_Ord";
            this.colTech_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_Ord.Visible = false;
            // 
            // colCredit_Sequence
            // 
            this.colCredit_Sequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colCredit_Sequence.DefaultNodeImage = null;
            this.colCredit_Sequence.HeaderText = "序号";
            this.colCredit_Sequence.Name = "colCredit_Sequence";
            this.colCredit_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCredit_Sequence.Width = 120;
            // 
            // colCredit_Item
            // 
            this.colCredit_Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCredit_Item.FillWeight = 40F;
            this.colCredit_Item.HeaderText = "项目";
            this.colCredit_Item.Name = "colCredit_Item";
            this.colCredit_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCredit_Content
            // 
            this.colCredit_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCredit_Content.FillWeight = 60F;
            this.colCredit_Content.HeaderText = "内容";
            this.colCredit_Content.Name = "colCredit_Content";
            this.colCredit_Content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCredit_Score
            // 
            this.colCredit_Score.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colCredit_Score.DefaultCellStyle = dataGridViewCellStyle8;
            this.colCredit_Score.FillWeight = 247.4227F;
            this.colCredit_Score.HeaderText = "分值";
            this.colCredit_Score.Name = "colCredit_Score";
            this.colCredit_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCredit_Score.Visible = false;
            // 
            // colCredit_Qualified
            // 
            this.colCredit_Qualified.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colCredit_Qualified.HeaderText = "资格预审";
            this.colCredit_Qualified.Name = "colCredit_Qualified";
            this.colCredit_Qualified.Visible = false;
            this.colCredit_Qualified.Width = 80;
            // 
            // colCredit_PageCount
            // 
            this.colCredit_PageCount.HeaderText = "页码数";
            this.colCredit_PageCount.Name = "colCredit_PageCount";
            this.colCredit_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCredit_PageCount.Visible = false;
            // 
            // colCredit_Ord
            // 
            this.colCredit_Ord.HeaderText = "Ord";
            this.colCredit_Ord.Name = "colCredit_Ord";
            this.colCredit_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCredit_Ord.Visible = false;
            // 
            // EvalItemUCtl_SZ_KC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabEvalItem);
            this.Name = "EvalItemUCtl_SZ_KC";
            this.Size = new System.Drawing.Size(688, 499);
            this.tabEvalItem.ResumeLayout(false);
            this.tpCreditBid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgvCreditBid)).EndInit();
            this.tpTechBid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgvTechBid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MideVan.Common.TabControlEx tabEvalItem;
        private System.Windows.Forms.TabPage tpTechBid;
        private System.Windows.Forms.TabPage tpCreditBid;
        private MideVan.Common.TreeGridView tgvCreditBid;
        private MideVan.Common.TreeGridView tgvTechBid;
        private MideVan.Common.TreeGridColumn colCredit_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCredit_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCredit_Content;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCredit_Score;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCredit_Qualified;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCredit_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCredit_Ord;
        private MideVan.Common.TreeGridColumn colTech_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Content;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Score;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colTech_Qualified;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Ord;
    }
}
