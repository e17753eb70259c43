#pragma warning disable 1591

namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    partial class EvalItemUCtl_RZ_YS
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

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabEvalItem = new System.Windows.Forms.TabControl();
            this.tpTechBid = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tgvTechBid = new MideVan.Common.TreeGridView();
            this.tgvProjectBid = new MideVan.Common.TreeGridView();
            this.colProject_Sequence = new MideVan.Common.TreeGridColumn();
            this.colProject_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProject_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProject_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProject_Qualified = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colProject_Standard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProject_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProject_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tgvOtherBid = new MideVan.Common.TreeGridView();
            this.colOther_Sequence = new MideVan.Common.TreeGridColumn();
            this.colOther_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther_Qualified = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colOther_Standard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Sequence = new MideVan.Common.TreeGridColumn();
            this.colTech_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Qualified = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colTech_Standard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabEvalItem.SuspendLayout();
            this.tpTechBid.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvTechBid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgvProjectBid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgvOtherBid)).BeginInit();
            this.SuspendLayout();
            // 
            // tabEvalItem
            // 
            this.tabEvalItem.Controls.Add(this.tpTechBid);
            this.tabEvalItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEvalItem.Location = new System.Drawing.Point(0, 0);
            this.tabEvalItem.Margin = new System.Windows.Forms.Padding(0);
            this.tabEvalItem.Name = "tabEvalItem";
            this.tabEvalItem.SelectedIndex = 0;
            this.tabEvalItem.Size = new System.Drawing.Size(696, 486);
            this.tabEvalItem.TabIndex = 1;
            this.tabEvalItem.SelectedIndexChanged += new System.EventHandler(this.tabEvalItem_SelectedIndexChanged);
            // 
            // tpTechBid
            // 
            this.tpTechBid.Controls.Add(this.tableLayoutPanel1);
            this.tpTechBid.Location = new System.Drawing.Point(4, 22);
            this.tpTechBid.Name = "tpTechBid";
            this.tpTechBid.Padding = new System.Windows.Forms.Padding(3);
            this.tpTechBid.Size = new System.Drawing.Size(688, 460);
            this.tpTechBid.TabIndex = 0;
            this.tpTechBid.Text = "综合评估法";
            this.tpTechBid.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tgvTechBid, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(682, 454);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tgvTechBid
            // 
            this.tgvTechBid.AllowUserToAddRows = false;
            this.tgvTechBid.AllowUserToDeleteRows = false;
            this.tgvTechBid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvTechBid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvTechBid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.tgvTechBid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTech_Sequence,
            this.colTech_Item,
            this.colTech_Content,
            this.colTech_Score,
            this.colTech_Qualified,
            this.colTech_Standard,
            this.colTech_PageCount,
            this.colTech_Ord});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvTechBid.DefaultCellStyle = dataGridViewCellStyle2;
            this.tgvTechBid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvTechBid.ImageList = null;
            this.tgvTechBid.Location = new System.Drawing.Point(0, 0);
            this.tgvTechBid.Margin = new System.Windows.Forms.Padding(0);
            this.tgvTechBid.MultiSelect = false;
            this.tgvTechBid.Name = "tgvTechBid";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvTechBid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.tgvTechBid.RowHeadersVisible = false;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvTechBid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.tgvTechBid.Size = new System.Drawing.Size(682, 454);
            this.tgvTechBid.TabIndex = 0;
            // 
            // colTech_Sequence
            // 
            this.colTech_Sequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colTech_Sequence.DefaultNodeImage = null;
            this.colTech_Sequence.HeaderText = "ProductType";
            this.colTech_Sequence.Name = "colTech_Sequence";
            this.colTech_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_Sequence.Width = 90;
            // 
            // colTech_Item
            // 
            this.colTech_Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTech_Item.FillWeight = 40F;
            this.colTech_Item.HeaderText = "评估项";
            this.colTech_Item.Name = "colTech_Item";
            this.colTech_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTech_Content
            // 
            this.colTech_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTech_Content.FillWeight = 60F;
            this.colTech_Content.HeaderText = "评估内容";
            this.colTech_Content.Name = "colTech_Content";
            this.colTech_Content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTech_Score
            // 
            this.colTech_Score.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colTech_Score.HeaderText = "评估结果";
            this.colTech_Score.Name = "colTech_Score";
            this.colTech_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_Score.Visible = false;
            // 
            // colTech_Qualified
            // 
            this.colTech_Qualified.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colTech_Qualified.HeaderText = "是否合格";
            this.colTech_Qualified.Name = "colTech_Qualified";
            this.colTech_Qualified.Visible = false;
            this.colTech_Qualified.Width = 80;
            // 
            // colTech_Standard
            // 
            this.colTech_Standard.HeaderText = "评估标准";
            this.colTech_Standard.Name = "colTech_Standard";
            this.colTech_Standard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_Standard.Visible = false;
            // 
            // colTech_PageCount
            // 
            this.colTech_PageCount.HeaderText = "titleType";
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
            // EvalItemUCtl_RZ_YS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabEvalItem);
            this.Name = "EvalItemUCtl_RZ_YS";
            this.Size = new System.Drawing.Size(696, 486);
            this.tabEvalItem.ResumeLayout(false);
            this.tpTechBid.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgvTechBid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgvProjectBid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgvOtherBid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabEvalItem;
        private System.Windows.Forms.TabPage tpTechBid;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private MideVan.Common.TreeGridView tgvTechBid;
        private MideVan.Common.TreeGridView tgvProjectBid;
        private MideVan.Common.TreeGridColumn colProject_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProject_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProject_Content;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProject_Score;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colProject_Qualified;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProject_Standard;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProject_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProject_Ord;
        private MideVan.Common.TreeGridView tgvOtherBid;
        private MideVan.Common.TreeGridColumn colOther_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_Content;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_Score;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colOther_Qualified;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_Standard;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_Ord;
        private MideVan.Common.TreeGridColumn colTech_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Content;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Score;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colTech_Qualified;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Standard;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Ord;
    }
}

#pragma warning restore 1591
