namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    partial class EvalItemUCtl_SGOld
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvalItemUCtl_SGOld));
            this.treeGridView1 = new MideVan.Common.TreeGridView();
            this.col_序号 = new MideVan.Common.TreeGridColumn();
            this.col_评审因素 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_评审标准 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_分值 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_是否明标 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_答辩项目 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_评分标准 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainerEx1 = new MideVan.Common.SplitContainerEx();
            this.grp合格标准 = new MideVan.Windows.Forms.GroupBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.txt合格分 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.grp技术标评审方式 = new MideVan.Windows.Forms.GroupBoxEx();
            this.rdo定性 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo定量 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp评分标准 = new MideVan.Windows.Forms.GroupBoxEx();
            this.txt评分标准 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.grp评审子项及评审意见 = new MideVan.Windows.Forms.GroupBoxEx();
            this.txt评审子项及评审意见 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.grp评审项目名称 = new MideVan.Windows.Forms.GroupBoxEx();
            this.txt评审项目名称 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.axCoPDFXCview1 = new AxPDFXCviewAxLib.AxCoPDFXCview();
            ((System.ComponentModel.ISupportInitialize)(this.treeGridView1)).BeginInit();
            this.splitContainerEx1.Panel1.SuspendLayout();
            this.splitContainerEx1.Panel2.SuspendLayout();
            this.splitContainerEx1.SuspendLayout();
            this.grp合格标准.SuspendLayout();
            this.grp技术标评审方式.SuspendLayout();
            this.grp评分标准.SuspendLayout();
            this.grp评审子项及评审意见.SuspendLayout();
            this.grp评审项目名称.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axCoPDFXCview1)).BeginInit();
            this.SuspendLayout();
            // 
            // treeGridView1
            // 
            this.treeGridView1.AllowUserToAddRows = false;
            this.treeGridView1.AllowUserToDeleteRows = false;
            this.treeGridView1.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.treeGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.treeGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.treeGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.treeGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.treeGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.treeGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.treeGridView1.ColumnHeadersHeight = 30;
            this.treeGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.treeGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_序号,
            this.col_评审因素,
            this.col_评审标准,
            this.col_分值,
            this.col_是否明标,
            this.col_答辩项目,
            this.col_PageCount,
            this.col_Ord,
            this.col_评分标准});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.treeGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.treeGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeGridView1.EnableHeadersVisualStyles = false;
            this.treeGridView1.HeaderBackColor = System.Drawing.Color.White;
            this.treeGridView1.HeaderForeColor = System.Drawing.Color.Black;
            this.treeGridView1.ImageList = null;
            this.treeGridView1.IsFullRowSelect = false;
            this.treeGridView1.Location = new System.Drawing.Point(0, 0);
            this.treeGridView1.Margin = new System.Windows.Forms.Padding(0);
            this.treeGridView1.MultiSelect = false;
            this.treeGridView1.Name = "treeGridView1";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.treeGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.treeGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.treeGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.treeGridView1.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
            this.treeGridView1.Size = new System.Drawing.Size(607, 615);
            this.treeGridView1.TabIndex = 2;
            this.treeGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.treeGridView1_RowEnter);
            // 
            // col_序号
            // 
            this.col_序号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_序号.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_序号.DefaultNodeImage = null;
            this.col_序号.HeaderText = "序号";
            this.col_序号.Name = "col_序号";
            this.col_序号.ReadOnly = true;
            this.col_序号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_序号.Width = 120;
            // 
            // col_评审因素
            // 
            this.col_评审因素.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_评审因素.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_评审因素.FillWeight = 45F;
            this.col_评审因素.HeaderText = "评审项目";
            this.col_评审因素.Name = "col_评审因素";
            this.col_评审因素.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_评审标准
            // 
            this.col_评审标准.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_评审标准.FillWeight = 55F;
            this.col_评审标准.HeaderText = "评审子项及评审意见";
            this.col_评审标准.Name = "col_评审标准";
            this.col_评审标准.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_分值
            // 
            this.col_分值.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_分值.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_分值.HeaderText = "满分";
            this.col_分值.Name = "col_分值";
            this.col_分值.ReadOnly = true;
            this.col_分值.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_分值.Width = 60;
            // 
            // col_是否明标
            // 
            this.col_是否明标.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col_是否明标.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.col_是否明标.HeaderText = "是否明标";
            this.col_是否明标.Name = "col_是否明标";
            this.col_是否明标.ReadOnly = true;
            this.col_是否明标.Width = 60;
            // 
            // col_答辩项目
            // 
            this.col_答辩项目.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col_答辩项目.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.col_答辩项目.HeaderText = "答辩项目";
            this.col_答辩项目.Name = "col_答辩项目";
            this.col_答辩项目.ReadOnly = true;
            this.col_答辩项目.Width = 60;
            // 
            // col_PageCount
            // 
            this.col_PageCount.HeaderText = "PageCount";
            this.col_PageCount.Name = "col_PageCount";
            this.col_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_PageCount.Visible = false;
            // 
            // col_Ord
            // 
            this.col_Ord.HeaderText = "Ord";
            this.col_Ord.Name = "col_Ord";
            this.col_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_Ord.Visible = false;
            // 
            // col_评分标准
            // 
            this.col_评分标准.HeaderText = "评分标准";
            this.col_评分标准.Name = "col_评分标准";
            this.col_评分标准.ReadOnly = true;
            this.col_评分标准.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_评分标准.Visible = false;
            // 
            // splitContainerEx1
            // 
            this.splitContainerEx1.CollapsePanel = MideVan.Common.CollapsePanel.Panel2;
            this.splitContainerEx1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainerEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerEx1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerEx1.Name = "splitContainerEx1";
            // 
            // splitContainerEx1.Panel1
            // 
            this.splitContainerEx1.Panel1.Controls.Add(this.treeGridView1);
            // 
            // splitContainerEx1.Panel2
            // 
            this.splitContainerEx1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.splitContainerEx1.Panel2.Controls.Add(this.grp合格标准);
            this.splitContainerEx1.Panel2.Controls.Add(this.grp技术标评审方式);
            this.splitContainerEx1.Panel2.Controls.Add(this.grp评分标准);
            this.splitContainerEx1.Panel2.Controls.Add(this.grp评审子项及评审意见);
            this.splitContainerEx1.Panel2.Controls.Add(this.grp评审项目名称);
            this.splitContainerEx1.Size = new System.Drawing.Size(900, 615);
            this.splitContainerEx1.SplitterDistance = 607;
            this.splitContainerEx1.TabIndex = 23;
            // 
            // grp合格标准
            // 
            this.grp合格标准.Controls.Add(this.label1);
            this.grp合格标准.Controls.Add(this.txt合格分);
            this.grp合格标准.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp合格标准.Location = new System.Drawing.Point(0, 547);
            this.grp合格标准.Name = "grp合格标准";
            this.grp合格标准.Radius = 10;
            this.grp合格标准.Size = new System.Drawing.Size(289, 61);
            this.grp合格标准.TabIndex = 4;
            this.grp合格标准.TabStop = false;
            this.grp合格标准.Text = "合格标准";
            this.grp合格标准.TitleFont = new System.Drawing.Font("宋体", 10F);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(78, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "分以上合格";
            // 
            // txt合格分
            // 
            this.txt合格分.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt合格分.Location = new System.Drawing.Point(29, 27);
            this.txt合格分.Name = "txt合格分";
            this.txt合格分.ReadOnly = true;
            this.txt合格分.Size = new System.Drawing.Size(47, 21);
            this.txt合格分.TabIndex = 0;
            this.txt合格分.Text = "0";
            this.txt合格分.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt合格分.WaterColor = System.Drawing.Color.DarkGray;
            this.txt合格分.WaterText = "";
            // 
            // grp技术标评审方式
            // 
            this.grp技术标评审方式.Controls.Add(this.rdo定性);
            this.grp技术标评审方式.Controls.Add(this.rdo定量);
            this.grp技术标评审方式.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp技术标评审方式.Location = new System.Drawing.Point(0, 484);
            this.grp技术标评审方式.Name = "grp技术标评审方式";
            this.grp技术标评审方式.Radius = 10;
            this.grp技术标评审方式.Size = new System.Drawing.Size(289, 63);
            this.grp技术标评审方式.TabIndex = 3;
            this.grp技术标评审方式.TabStop = false;
            this.grp技术标评审方式.Text = "技术标评审方式";
            this.grp技术标评审方式.TitleFont = new System.Drawing.Font("宋体", 10F);
            // 
            // rdo定性
            // 
            this.rdo定性.AutoSize = true;
            this.rdo定性.BackColor = System.Drawing.Color.Transparent;
            this.rdo定性.Enabled = false;
            this.rdo定性.Location = new System.Drawing.Point(110, 29);
            this.rdo定性.Name = "rdo定性";
            this.rdo定性.Size = new System.Drawing.Size(47, 16);
            this.rdo定性.TabIndex = 0;
            this.rdo定性.TabStop = true;
            this.rdo定性.Text = "定性";
            this.rdo定性.UseVisualStyleBackColor = false;
            // 
            // rdo定量
            // 
            this.rdo定量.AutoSize = true;
            this.rdo定量.BackColor = System.Drawing.Color.Transparent;
            this.rdo定量.Enabled = false;
            this.rdo定量.Location = new System.Drawing.Point(29, 29);
            this.rdo定量.Name = "rdo定量";
            this.rdo定量.Size = new System.Drawing.Size(47, 16);
            this.rdo定量.TabIndex = 0;
            this.rdo定量.TabStop = true;
            this.rdo定量.Text = "定量";
            this.rdo定量.UseVisualStyleBackColor = false;
            // 
            // grp评分标准
            // 
            this.grp评分标准.Controls.Add(this.txt评分标准);
            this.grp评分标准.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp评分标准.Location = new System.Drawing.Point(0, 314);
            this.grp评分标准.Name = "grp评分标准";
            this.grp评分标准.Radius = 10;
            this.grp评分标准.Size = new System.Drawing.Size(289, 170);
            this.grp评分标准.TabIndex = 2;
            this.grp评分标准.TabStop = false;
            this.grp评分标准.Text = "评分标准";
            this.grp评分标准.TitleFont = new System.Drawing.Font("宋体", 10F);
            // 
            // txt评分标准
            // 
            this.txt评分标准.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt评分标准.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt评分标准.Location = new System.Drawing.Point(3, 17);
            this.txt评分标准.Multiline = true;
            this.txt评分标准.Name = "txt评分标准";
            this.txt评分标准.ReadOnly = true;
            this.txt评分标准.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt评分标准.Size = new System.Drawing.Size(283, 150);
            this.txt评分标准.TabIndex = 0;
            this.txt评分标准.WaterColor = System.Drawing.Color.DarkGray;
            this.txt评分标准.WaterText = "";
            // 
            // grp评审子项及评审意见
            // 
            this.grp评审子项及评审意见.Controls.Add(this.txt评审子项及评审意见);
            this.grp评审子项及评审意见.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp评审子项及评审意见.Location = new System.Drawing.Point(0, 94);
            this.grp评审子项及评审意见.Name = "grp评审子项及评审意见";
            this.grp评审子项及评审意见.Radius = 10;
            this.grp评审子项及评审意见.Size = new System.Drawing.Size(289, 220);
            this.grp评审子项及评审意见.TabIndex = 1;
            this.grp评审子项及评审意见.TabStop = false;
            this.grp评审子项及评审意见.Text = "评审子项及评审意见";
            this.grp评审子项及评审意见.TitleFont = new System.Drawing.Font("宋体", 10F);
            // 
            // txt评审子项及评审意见
            // 
            this.txt评审子项及评审意见.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt评审子项及评审意见.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt评审子项及评审意见.Location = new System.Drawing.Point(3, 17);
            this.txt评审子项及评审意见.Multiline = true;
            this.txt评审子项及评审意见.Name = "txt评审子项及评审意见";
            this.txt评审子项及评审意见.ReadOnly = true;
            this.txt评审子项及评审意见.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt评审子项及评审意见.Size = new System.Drawing.Size(283, 200);
            this.txt评审子项及评审意见.TabIndex = 0;
            this.txt评审子项及评审意见.WaterColor = System.Drawing.Color.DarkGray;
            this.txt评审子项及评审意见.WaterText = "";
            // 
            // grp评审项目名称
            // 
            this.grp评审项目名称.Controls.Add(this.txt评审项目名称);
            this.grp评审项目名称.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp评审项目名称.Location = new System.Drawing.Point(0, 0);
            this.grp评审项目名称.Name = "grp评审项目名称";
            this.grp评审项目名称.Radius = 10;
            this.grp评审项目名称.Size = new System.Drawing.Size(289, 94);
            this.grp评审项目名称.TabIndex = 0;
            this.grp评审项目名称.TabStop = false;
            this.grp评审项目名称.Text = "评审项目名称";
            this.grp评审项目名称.TitleFont = new System.Drawing.Font("宋体", 10F);
            // 
            // txt评审项目名称
            // 
            this.txt评审项目名称.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt评审项目名称.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt评审项目名称.Location = new System.Drawing.Point(3, 17);
            this.txt评审项目名称.Multiline = true;
            this.txt评审项目名称.Name = "txt评审项目名称";
            this.txt评审项目名称.ReadOnly = true;
            this.txt评审项目名称.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt评审项目名称.Size = new System.Drawing.Size(283, 74);
            this.txt评审项目名称.TabIndex = 0;
            this.txt评审项目名称.WaterColor = System.Drawing.Color.DarkGray;
            this.txt评审项目名称.WaterText = "";
            // 
            // axCoPDFXCview1
            // 
            this.axCoPDFXCview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axCoPDFXCview1.Enabled = true;
            this.axCoPDFXCview1.Location = new System.Drawing.Point(0, 0);
            this.axCoPDFXCview1.Name = "axCoPDFXCview1";
            this.axCoPDFXCview1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCoPDFXCview1.OcxState")));
            this.axCoPDFXCview1.Size = new System.Drawing.Size(900, 615);
            this.axCoPDFXCview1.TabIndex = 22;
            // 
            // EvalItemUCtl_SGOld
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerEx1);
            this.Controls.Add(this.axCoPDFXCview1);
            this.Name = "EvalItemUCtl_SG";
            this.Size = new System.Drawing.Size(900, 615);
            ((System.ComponentModel.ISupportInitialize)(this.treeGridView1)).EndInit();
            this.splitContainerEx1.Panel1.ResumeLayout(false);
            this.splitContainerEx1.Panel2.ResumeLayout(false);
            this.splitContainerEx1.ResumeLayout(false);
            this.grp合格标准.ResumeLayout(false);
            this.grp合格标准.PerformLayout();
            this.grp技术标评审方式.ResumeLayout(false);
            this.grp技术标评审方式.PerformLayout();
            this.grp评分标准.ResumeLayout(false);
            this.grp评分标准.PerformLayout();
            this.grp评审子项及评审意见.ResumeLayout(false);
            this.grp评审子项及评审意见.PerformLayout();
            this.grp评审项目名称.ResumeLayout(false);
            this.grp评审项目名称.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axCoPDFXCview1)).EndInit();
            this.ResumeLayout(false);
        }

        private MideVan.Common.TreeGridView treeGridView1;
        private AxPDFXCviewAxLib.AxCoPDFXCview axCoPDFXCview1;
        private MideVan.Common.SplitContainerEx splitContainerEx1;
        private MideVan.Windows.Forms.GroupBoxEx grp评审项目名称;
        private MideVan.Windows.Forms.TextBoxBaseEx txt评审项目名称;
        private MideVan.Windows.Forms.GroupBoxEx grp合格标准;
        private MideVan.Windows.Forms.GroupBoxEx grp技术标评审方式;
        private MideVan.Windows.Forms.GroupBoxEx grp评分标准;
        private MideVan.Windows.Forms.GroupBoxEx grp评审子项及评审意见;
        private MideVan.Windows.Forms.TextBoxBaseEx txt评审子项及评审意见;
        private MideVan.Windows.Forms.TextBoxBaseEx txt评分标准;
        private MideVan.Windows.Forms.RadioButtonEx rdo定性;
        private MideVan.Windows.Forms.RadioButtonEx rdo定量;
        private System.Windows.Forms.Label label1;
        private MideVan.Windows.Forms.TextBoxBaseEx txt合格分;
        private MideVan.Common.TreeGridColumn col_序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_评审因素;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_评审标准;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_分值;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_是否明标;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_答辩项目;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Ord;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_评分标准;
    }
}
