namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    partial class EvalItemUCtl_RZ_SG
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabEvalItem = new MideVan.Common.TabControlEx();
            this.tpTechBid = new System.Windows.Forms.TabPage();
            this.tgvTechBid = new MideVan.Common.TreeGridView();
            this.tpProjectBid = new System.Windows.Forms.TabPage();
            this.tgvProjectBid = new MideVan.Common.TreeGridView();
            this.tpOtherBid = new System.Windows.Forms.TabPage();
            this.tgvOtherBid = new MideVan.Common.TreeGridView();
            this.colTech_Sequence = new MideVan.Common.TreeGridColumn();
            this.colTech_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Qualified = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colTech_Standard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProject_Sequence = new MideVan.Common.TreeGridColumn();
            this.colProject_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProject_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProject_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProject_Qualified = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colProject_Standard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProject_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProject_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther_Sequence = new MideVan.Common.TreeGridColumn();
            this.colOther_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther_Qualified = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colOther_Standard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabEvalItem.SuspendLayout();
            this.tpTechBid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvTechBid)).BeginInit();
            this.tpProjectBid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvProjectBid)).BeginInit();
            this.tpOtherBid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvOtherBid)).BeginInit();
            this.SuspendLayout();
            // 
            // tabEvalItem
            // 
            this.tabEvalItem.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tabEvalItem.Controls.Add(this.tpTechBid);
            this.tabEvalItem.Controls.Add(this.tpProjectBid);
            this.tabEvalItem.Controls.Add(this.tpOtherBid);
            this.tabEvalItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEvalItem.Location = new System.Drawing.Point(0, 0);
            this.tabEvalItem.Margin = new System.Windows.Forms.Padding(0);
            this.tabEvalItem.Name = "";
            this.tabEvalItem.SelectedIndex = 0;
            this.tabEvalItem.Size = new System.Drawing.Size(696, 486);
            this.tabEvalItem.TabIndex = 1;
            // 
            // tpTechBid
            // 
            this.tpTechBid.Controls.Add(this.tgvTechBid);
            this.tpTechBid.Location = new System.Drawing.Point(4, 26);
            this.tpTechBid.Name = "";
            this.tpTechBid.Padding = new System.Windows.Forms.Padding(3);
            this.tpTechBid.Size = new System.Drawing.Size(688, 456);
            this.tpTechBid.TabIndex = 0;
            this.tpTechBid.Text = "";
            this.tpTechBid.UseVisualStyleBackColor = true;
            // 
            // tgvTechBid
            // 
            this.tgvTechBid.AllowUserToAddRows = false;
            this.tgvTechBid.AllowUserToDeleteRows = false;
            this.tgvTechBid.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgvTechBid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tgvTechBid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvTechBid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvTechBid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgvTechBid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgvTechBid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvTechBid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.tgvTechBid.ColumnHeadersHeight = 30;
            this.tgvTechBid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvTechBid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTech_Sequence,
            this.colTech_Item,
            this.colTech_Content,
            this.colTech_Score,
            this.colTech_Qualified,
            this.colTech_Standard,
            this.colTech_PageCount,
            this.colTech_Ord});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvTechBid.DefaultCellStyle = dataGridViewCellStyle3;
            this.tgvTechBid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvTechBid.EnableHeadersVisualStyles = false;
            this.tgvTechBid.HeaderBackColor = System.Drawing.Color.White;
            this.tgvTechBid.HeaderForeColor = System.Drawing.Color.Black;
            this.tgvTechBid.ImageList = null;
            this.tgvTechBid.IsFullRowSelect = false;
            this.tgvTechBid.Location = new System.Drawing.Point(3, 3);
            this.tgvTechBid.Margin = new System.Windows.Forms.Padding(0);
            this.tgvTechBid.MultiSelect = false;
            this.tgvTechBid.Name = "";
            this.tgvTechBid.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvTechBid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.tgvTechBid.RowHeadersVisible = false;
            this.tgvTechBid.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
            this.tgvTechBid.Size = new System.Drawing.Size(682, 450);
            this.tgvTechBid.TabIndex = 0;
            // 
            // tpProjectBid
            // 
            this.tpProjectBid.Controls.Add(this.tgvProjectBid);
            this.tpProjectBid.Location = new System.Drawing.Point(4, 26);
            this.tpProjectBid.Name = "";
            this.tpProjectBid.Padding = new System.Windows.Forms.Padding(3);
            this.tpProjectBid.Size = new System.Drawing.Size(688, 456);
            this.tpProjectBid.TabIndex = 1;
            this.tpProjectBid.Text = "";
            this.tpProjectBid.UseVisualStyleBackColor = true;
            // 
            // tgvProjectBid
            // 
            this.tgvProjectBid.AllowUserToAddRows = false;
            this.tgvProjectBid.AllowUserToDeleteRows = false;
            this.tgvProjectBid.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgvProjectBid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.tgvProjectBid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvProjectBid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvProjectBid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgvProjectBid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgvProjectBid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvProjectBid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.tgvProjectBid.ColumnHeadersHeight = 30;
            this.tgvProjectBid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvProjectBid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colProject_Sequence,
            this.colProject_Item,
            this.colProject_Content,
            this.colProject_Score,
            this.colProject_Qualified,
            this.colProject_Standard,
            this.colProject_PageCount,
            this.colProject_Ord});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvProjectBid.DefaultCellStyle = dataGridViewCellStyle7;
            this.tgvProjectBid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvProjectBid.EnableHeadersVisualStyles = false;
            this.tgvProjectBid.HeaderBackColor = System.Drawing.Color.White;
            this.tgvProjectBid.HeaderForeColor = System.Drawing.Color.Black;
            this.tgvProjectBid.ImageList = null;
            this.tgvProjectBid.IsFullRowSelect = false;
            this.tgvProjectBid.Location = new System.Drawing.Point(3, 3);
            this.tgvProjectBid.Margin = new System.Windows.Forms.Padding(0);
            this.tgvProjectBid.MultiSelect = false;
            this.tgvProjectBid.Name = "";
            this.tgvProjectBid.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvProjectBid.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.tgvProjectBid.RowHeadersVisible = false;
            this.tgvProjectBid.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
            this.tgvProjectBid.Size = new System.Drawing.Size(682, 450);
            this.tgvProjectBid.TabIndex = 0;
            // 
            // tpOtherBid
            // 
            this.tpOtherBid.Controls.Add(this.tgvOtherBid);
            this.tpOtherBid.Location = new System.Drawing.Point(4, 26);
            this.tpOtherBid.Name = "";
            this.tpOtherBid.Padding = new System.Windows.Forms.Padding(3);
            this.tpOtherBid.Size = new System.Drawing.Size(688, 456);
            this.tpOtherBid.TabIndex = 2;
            this.tpOtherBid.Text = "";
            this.tpOtherBid.UseVisualStyleBackColor = true;
            // 
            // tgvOtherBid
            // 
            this.tgvOtherBid.AllowUserToAddRows = false;
            this.tgvOtherBid.AllowUserToDeleteRows = false;
            this.tgvOtherBid.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgvOtherBid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.tgvOtherBid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvOtherBid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvOtherBid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgvOtherBid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgvOtherBid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvOtherBid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.tgvOtherBid.ColumnHeadersHeight = 30;
            this.tgvOtherBid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvOtherBid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOther_Sequence,
            this.colOther_Item,
            this.colOther_Content,
            this.colOther_Score,
            this.colOther_Qualified,
            this.colOther_Standard,
            this.colOther_PageCount,
            this.colOther_Ord});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvOtherBid.DefaultCellStyle = dataGridViewCellStyle11;
            this.tgvOtherBid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvOtherBid.EnableHeadersVisualStyles = false;
            this.tgvOtherBid.HeaderBackColor = System.Drawing.Color.White;
            this.tgvOtherBid.HeaderForeColor = System.Drawing.Color.Black;
            this.tgvOtherBid.ImageList = null;
            this.tgvOtherBid.IsFullRowSelect = false;
            this.tgvOtherBid.Location = new System.Drawing.Point(3, 3);
            this.tgvOtherBid.Margin = new System.Windows.Forms.Padding(0);
            this.tgvOtherBid.MultiSelect = false;
            this.tgvOtherBid.Name = "";
            this.tgvOtherBid.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvOtherBid.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.tgvOtherBid.RowHeadersVisible = false;
            this.tgvOtherBid.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
            this.tgvOtherBid.Size = new System.Drawing.Size(682, 450);
            this.tgvOtherBid.TabIndex = 0;
            // 
            // colTech_Sequence
            // 
            this.colTech_Sequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colTech_Sequence.DefaultNodeImage = null;
            this.colTech_Sequence.HeaderText = "";
            this.colTech_Sequence.Name = "";
            this.colTech_Sequence.ReadOnly = true;
            this.colTech_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_Sequence.Width = 90;
            // 
            // colTech_Item
            // 
            this.colTech_Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTech_Item.FillWeight = 40F;
            this.colTech_Item.HeaderText = "";
            this.colTech_Item.Name = "";
            this.colTech_Item.ReadOnly = true;
            this.colTech_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTech_Content
            // 
            this.colTech_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTech_Content.FillWeight = 60F;
            this.colTech_Content.HeaderText = "";
            this.colTech_Content.Name = "";
            this.colTech_Content.ReadOnly = true;
            this.colTech_Content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTech_Score
            // 
            this.colTech_Score.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colTech_Score.DefaultCellStyle = dataGridViewCellStyle13;
            this.colTech_Score.HeaderText = "";
            this.colTech_Score.Name = "";
            this.colTech_Score.ReadOnly = true;
            this.colTech_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTech_Qualified
            // 
            this.colTech_Qualified.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colTech_Qualified.HeaderText = "";
            this.colTech_Qualified.Name = "";
            this.colTech_Qualified.ReadOnly = true;
            this.colTech_Qualified.Visible = false;
            this.colTech_Qualified.Width = 80;
            // 
            // colTech_Standard
            // 
            this.colTech_Standard.HeaderText = "";
            this.colTech_Standard.Name = "";
            this.colTech_Standard.ReadOnly = true;
            this.colTech_Standard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_Standard.Visible = false;
            // 
            // colTech_PageCount
            // 
            this.colTech_PageCount.HeaderText = "";
            this.colTech_PageCount.Name = "";
            this.colTech_PageCount.ReadOnly = true;
            this.colTech_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_PageCount.Visible = false;
            // 
            // colTech_Ord
            // 
            this.colTech_Ord.HeaderText = "";
            this.colTech_Ord.Name = "";
            this.colTech_Ord.ReadOnly = true;
            this.colTech_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_Ord.Visible = false;
            // 
            // colProject_Sequence
            // 
            this.colProject_Sequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colProject_Sequence.DefaultNodeImage = null;
            this.colProject_Sequence.HeaderText = "";
            this.colProject_Sequence.Name = "";
            this.colProject_Sequence.ReadOnly = true;
            this.colProject_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProject_Sequence.Width = 90;
            // 
            // colProject_Item
            // 
            this.colProject_Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colProject_Item.FillWeight = 40F;
            this.colProject_Item.HeaderText = "";
            this.colProject_Item.Name = "";
            this.colProject_Item.ReadOnly = true;
            this.colProject_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colProject_Content
            // 
            this.colProject_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colProject_Content.FillWeight = 60F;
            this.colProject_Content.HeaderText = "";
            this.colProject_Content.Name = "";
            this.colProject_Content.ReadOnly = true;
            this.colProject_Content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colProject_Score
            // 
            this.colProject_Score.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colProject_Score.DefaultCellStyle = dataGridViewCellStyle14;
            this.colProject_Score.HeaderText = "";
            this.colProject_Score.Name = "";
            this.colProject_Score.ReadOnly = true;
            this.colProject_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colProject_Qualified
            // 
            this.colProject_Qualified.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colProject_Qualified.HeaderText = "";
            this.colProject_Qualified.Name = "";
            this.colProject_Qualified.ReadOnly = true;
            this.colProject_Qualified.Visible = false;
            this.colProject_Qualified.Width = 80;
            // 
            // colProject_Standard
            // 
            this.colProject_Standard.HeaderText = "";
            this.colProject_Standard.Name = "";
            this.colProject_Standard.ReadOnly = true;
            this.colProject_Standard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProject_Standard.Visible = false;
            // 
            // colProject_PageCount
            // 
            this.colProject_PageCount.HeaderText = "";
            this.colProject_PageCount.Name = "";
            this.colProject_PageCount.ReadOnly = true;
            this.colProject_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProject_PageCount.Visible = false;
            // 
            // colProject_Ord
            // 
            this.colProject_Ord.HeaderText = "";
            this.colProject_Ord.Name = "";
            this.colProject_Ord.ReadOnly = true;
            this.colProject_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProject_Ord.Visible = false;
            // 
            // colOther_Sequence
            // 
            this.colOther_Sequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colOther_Sequence.DefaultNodeImage = null;
            this.colOther_Sequence.HeaderText = "";
            this.colOther_Sequence.Name = "";
            this.colOther_Sequence.ReadOnly = true;
            this.colOther_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOther_Sequence.Width = 90;
            // 
            // colOther_Item
            // 
            this.colOther_Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colOther_Item.FillWeight = 40F;
            this.colOther_Item.HeaderText = "";
            this.colOther_Item.Name = "";
            this.colOther_Item.ReadOnly = true;
            this.colOther_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colOther_Content
            // 
            this.colOther_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colOther_Content.FillWeight = 60F;
            this.colOther_Content.HeaderText = "";
            this.colOther_Content.Name = "";
            this.colOther_Content.ReadOnly = true;
            this.colOther_Content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colOther_Score
            // 
            this.colOther_Score.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colOther_Score.DefaultCellStyle = dataGridViewCellStyle15;
            this.colOther_Score.HeaderText = "";
            this.colOther_Score.Name = "";
            this.colOther_Score.ReadOnly = true;
            this.colOther_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colOther_Qualified
            // 
            this.colOther_Qualified.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colOther_Qualified.HeaderText = "";
            this.colOther_Qualified.Name = "";
            this.colOther_Qualified.ReadOnly = true;
            this.colOther_Qualified.Visible = false;
            this.colOther_Qualified.Width = 80;
            // 
            // colOther_Standard
            // 
            this.colOther_Standard.HeaderText = "";
            this.colOther_Standard.Name = "";
            this.colOther_Standard.ReadOnly = true;
            this.colOther_Standard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOther_Standard.Visible = false;
            // 
            // colOther_PageCount
            // 
            this.colOther_PageCount.HeaderText = "";
            this.colOther_PageCount.Name = "";
            this.colOther_PageCount.ReadOnly = true;
            this.colOther_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOther_PageCount.Visible = false;
            // 
            // colOther_Ord
            // 
            this.colOther_Ord.HeaderText = "";
            this.colOther_Ord.Name = "";
            this.colOther_Ord.ReadOnly = true;
            this.colOther_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOther_Ord.Visible = false;
            // 
            // EvalItemUCtl_RZ_SG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabEvalItem);
            this.Name = "";
            this.Size = new System.Drawing.Size(696, 486);
            this.tabEvalItem.ResumeLayout(false);
            this.tpTechBid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgvTechBid)).EndInit();
            this.tpProjectBid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgvProjectBid)).EndInit();
            this.tpOtherBid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgvOtherBid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MideVan.Common.TabControlEx tabEvalItem;
        private System.Windows.Forms.TabPage tpTechBid;
        private MideVan.Common.TreeGridView tgvTechBid;
        private System.Windows.Forms.TabPage tpProjectBid;
        private MideVan.Common.TreeGridView tgvProjectBid;
        private System.Windows.Forms.TabPage tpOtherBid;
        private MideVan.Common.TreeGridView tgvOtherBid;
        private MideVan.Common.TreeGridColumn colTech_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Content;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Score;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colTech_Qualified;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Standard;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Ord;
        private MideVan.Common.TreeGridColumn colProject_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProject_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProject_Content;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProject_Score;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colProject_Qualified;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProject_Standard;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProject_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProject_Ord;
        private MideVan.Common.TreeGridColumn colOther_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_Content;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_Score;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colOther_Qualified;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_Standard;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_Ord;
    }
}
