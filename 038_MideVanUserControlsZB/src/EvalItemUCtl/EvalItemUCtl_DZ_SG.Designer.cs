namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    partial class EvalItemUCtl_DZ_SG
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabItem = new System.Windows.Forms.TabControl();
            this.tpTechBid = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTechBidTotalScore = new System.Windows.Forms.Label();
            this.lblTechBidTotalScoreView = new System.Windows.Forms.Label();
            this.tgvTechEvalItem = new MideVan.Common.TreeGridView();
            this.colTech_Sequence = new MideVan.Common.TreeGridColumn();
            this.colTech_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsEvalItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemASC = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemLoadModule = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSearchModule = new System.Windows.Forms.ToolStripMenuItem();
            this.tpPMBid = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tgvPMEvalItem = new MideVan.Common.TreeGridView();
            this.colProj_Sequence = new MideVan.Common.TreeGridColumn();
            this.colProj_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProj_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProj_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSynt_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSynt_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblSynTotalScore = new System.Windows.Forms.Label();
            this.lblSynTotalScoreView = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tgvOtherEvalItem = new MideVan.Common.TreeGridView();
            this.colOther_Sequence = new MideVan.Common.TreeGridColumn();
            this.colOther_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabItem.SuspendLayout();
            this.tpTechBid.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvTechEvalItem)).BeginInit();
            this.cmsEvalItem.SuspendLayout();
            this.tpPMBid.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvPMEvalItem)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvOtherEvalItem)).BeginInit();
            this.SuspendLayout();
            // 
            // tabItem
            // 
            this.tabItem.Controls.Add(this.tpTechBid);
            this.tabItem.Controls.Add(this.tpPMBid);
            this.tabItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabItem.Location = new System.Drawing.Point(0, 0);
            this.tabItem.Margin = new System.Windows.Forms.Padding(0);
            this.tabItem.Name = "tabItem";
            this.tabItem.SelectedIndex = 0;
            this.tabItem.Size = new System.Drawing.Size(690, 478);
            this.tabItem.TabIndex = 2;
            this.tabItem.SelectedIndexChanged += new System.EventHandler(this.tabItem_SelectedIndexChanged);
            // 
            // tpTechBid
            // 
            this.tpTechBid.Controls.Add(this.tableLayoutPanel1);
            this.tpTechBid.Location = new System.Drawing.Point(4, 22);
            this.tpTechBid.Name = "tpTechBid";
            this.tpTechBid.Size = new System.Drawing.Size(682, 452);
            this.tpTechBid.TabIndex = 0;
            this.tpTechBid.Text = "投标人技术评审";
            this.tpTechBid.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tgvTechEvalItem, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(682, 452);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(3, 420);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(455, 28);
            this.label2.TabIndex = 12;
            this.label2.Text = "公司根据质量管理机构的调查测试情况如实给分，不受投标人报价影响，当存在满足项目但不在上述要求内的质量因素时，采取加分和减分的处理方式，作为评标委员会评标考虑的参考因素，非单一否决因素。";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblTechBidTotalScore);
            this.panel2.Controls.Add(this.lblTechBidTotalScoreView);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 392);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(682, 25);
            this.panel2.TabIndex = 2;
            // 
            // lblTechBidTotalScore
            // 
            this.lblTechBidTotalScore.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTechBidTotalScore.AutoSize = true;
            this.lblTechBidTotalScore.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTechBidTotalScore.ForeColor = System.Drawing.Color.Red;
            this.lblTechBidTotalScore.Location = new System.Drawing.Point(357, 6);
            this.lblTechBidTotalScore.Name = "lblTechBidTotalScore";
            this.lblTechBidTotalScore.Size = new System.Drawing.Size(0, 14);
            this.lblTechBidTotalScore.TabIndex = 2;
            this.lblTechBidTotalScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTechBidTotalScoreView
            // 
            this.lblTechBidTotalScoreView.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTechBidTotalScoreView.AutoSize = true;
            this.lblTechBidTotalScoreView.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTechBidTotalScoreView.ForeColor = System.Drawing.Color.Red;
            this.lblTechBidTotalScoreView.Location = new System.Drawing.Point(261, 6);
            this.lblTechBidTotalScoreView.Name = "lblTechBidTotalScoreView";
            this.lblTechBidTotalScoreView.Size = new System.Drawing.Size(106, 14);
            this.lblTechBidTotalScoreView.TabIndex = 1;
            this.lblTechBidTotalScoreView.Text = "技术标总分：";
            // 
            // tgvTechEvalItem
            // 
            this.tgvTechEvalItem.AllowUserToAddRows = false;
            this.tgvTechEvalItem.AllowUserToDeleteRows = false;
            this.tgvTechEvalItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvTechEvalItem.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvTechEvalItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.tgvTechEvalItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTech_Sequence,
            this.colTech_Item,
            this.colTech_Content,
            this.colTech_Score,
            this.colTech_PageCount,
            this.colTech_Ord});
            this.tgvTechEvalItem.ContextMenuStrip = this.cmsEvalItem;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvTechEvalItem.DefaultCellStyle = dataGridViewCellStyle2;
            this.tgvTechEvalItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvTechEvalItem.ImageList = null;
            this.tgvTechEvalItem.Location = new System.Drawing.Point(0, 0);
            this.tgvTechEvalItem.Margin = new System.Windows.Forms.Padding(0);
            this.tgvTechEvalItem.MultiSelect = false;
            this.tgvTechEvalItem.Name = "tgvTechEvalItem";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvTechEvalItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.tgvTechEvalItem.RowHeadersVisible = false;
            this.tgvTechEvalItem.Size = new System.Drawing.Size(682, 392);
            this.tgvTechEvalItem.TabIndex = 1;
            this.tgvTechEvalItem.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.TreeGridView_CellValueChanged);
            this.tgvTechEvalItem.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.TreeGridView_CellValidated);
            this.tgvTechEvalItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.TreeGridView_CellMouseDown);
            this.tgvTechEvalItem.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.tgvTechEvalItem_CellFormatting);
            this.tgvTechEvalItem.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.TreeGridView_CellValidating);
            // 
            // colTech_Sequence
            // 
            this.colTech_Sequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colTech_Sequence.DefaultNodeImage = null;
            this.colTech_Sequence.HeaderText = "编号";
            this.colTech_Sequence.Name = "colTech_Sequence";
            this.colTech_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_Sequence.Width = 80;
            // 
            // colTech_Item
            // 
            this.colTech_Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTech_Item.FillWeight = 40F;
            this.colTech_Item.HeaderText = "类型";
            this.colTech_Item.Name = "colTech_Item";
            this.colTech_Item.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTech_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTech_Content
            // 
            this.colTech_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTech_Content.FillWeight = 60F;
            this.colTech_Content.HeaderText = "内容";
            this.colTech_Content.Name = "colTech_Content";
            this.colTech_Content.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTech_Content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTech_Score
            // 
            this.colTech_Score.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colTech_Score.HeaderText = "分值";
            this.colTech_Score.Name = "colTech_Score";
            this.colTech_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_Score.Width = 60;
            // 
            // colTech_PageCount
            // 
            this.colTech_PageCount.HeaderText = "页数";
            this.colTech_PageCount.Name = "colTech_PageCount";
            this.colTech_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_PageCount.Visible = false;
            // 
            // colTech_Ord
            // 
            this.colTech_Ord.HeaderText = "排序";
            this.colTech_Ord.Name = "colTech_Ord";
            this.colTech_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_Ord.Visible = false;
            // 
            // cmsEvalItem
            // 
            this.cmsEvalItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdd,
            this.toolStripSeparator1,
            this.menuItemDelete,
            this.toolStripSeparator2,
            this.menuItemASC,
            this.toolStripMenuItem3,
            this.toolStripSeparator3,
            this.menuItemLoadModule,
            this.menuItemSearchModule});
            this.cmsEvalItem.Name = "cmsEvalItem";
            this.cmsEvalItem.Size = new System.Drawing.Size(176, 154);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(175, 22);
            this.menuItemAdd.Text = "添加";
            this.menuItemAdd.Click += new System.EventHandler(this.menuItemAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(172, 6);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(175, 22);
            this.menuItemDelete.Text = "删除";
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(172, 6);
            // 
            // menuItemASC
            // 
            this.menuItemASC.Name = "menuItemASC";
            this.menuItemASC.Size = new System.Drawing.Size(175, 22);
            this.menuItemASC.Text = "数据升级（父级改为子级）";
            this.menuItemASC.Click += new System.EventHandler(this.menuItemASC_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItem3.Text = "数据降级（子级改为父级）";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.menuItemDESC_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(172, 6);
            // 
            // menuItemLoadModule
            // 
            this.menuItemLoadModule.Name = "menuItemLoadModule";
            this.menuItemLoadModule.Size = new System.Drawing.Size(175, 22);
            this.menuItemLoadModule.Text = "载入模板...";
            this.menuItemLoadModule.Click += new System.EventHandler(this.menuItemLoadModule_Click);
            // 
            // menuItemSearchModule
            // 
            this.menuItemSearchModule.Name = "menuItemSearchModule";
            this.menuItemSearchModule.Size = new System.Drawing.Size(175, 22);
            this.menuItemSearchModule.Text = "在资料库中查询模板...";
            this.menuItemSearchModule.Visible = false;
            this.menuItemSearchModule.Click += new System.EventHandler(this.menuItemSearchModule_Click);
            // 
            // tpPMBid
            // 
            this.tpPMBid.Controls.Add(this.tableLayoutPanel3);
            this.tpPMBid.Location = new System.Drawing.Point(4, 22);
            this.tpPMBid.Name = "tpPMBid";
            this.tpPMBid.Size = new System.Drawing.Size(682, 452);
            this.tpPMBid.TabIndex = 2;
            this.tpPMBid.Text = "项目经理评审";
            this.tpPMBid.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.tgvPMEvalItem, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel4, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(682, 452);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // tgvPMEvalItem
            // 
            this.tgvPMEvalItem.AllowUserToAddRows = false;
            this.tgvPMEvalItem.AllowUserToDeleteRows = false;
            this.tgvPMEvalItem.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvPMEvalItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.tgvPMEvalItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colProj_Sequence,
            this.colProj_Item,
            this.colProj_Content,
            this.colProj_Score,
            this.colSynt_PageCount,
            this.colSynt_Ord});
            this.tgvPMEvalItem.ContextMenuStrip = this.cmsEvalItem;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvPMEvalItem.DefaultCellStyle = dataGridViewCellStyle5;
            this.tgvPMEvalItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvPMEvalItem.ImageList = null;
            this.tgvPMEvalItem.Location = new System.Drawing.Point(0, 0);
            this.tgvPMEvalItem.Margin = new System.Windows.Forms.Padding(0);
            this.tgvPMEvalItem.MultiSelect = false;
            this.tgvPMEvalItem.Name = "tgvPMEvalItem";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvPMEvalItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.tgvPMEvalItem.RowHeadersVisible = false;
            this.tgvPMEvalItem.Size = new System.Drawing.Size(682, 392);
            this.tgvPMEvalItem.TabIndex = 0;
            this.tgvPMEvalItem.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.TreeGridView_CellValueChanged);
            this.tgvPMEvalItem.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.TreeGridView_CellValidated);
            this.tgvPMEvalItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.TreeGridView_CellMouseDown);
            this.tgvPMEvalItem.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.tgvPMEvalItem_CellFormatting);
            this.tgvPMEvalItem.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.TreeGridView_CellValidating);
            // 
            // colProj_Sequence
            // 
            this.colProj_Sequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colProj_Sequence.DefaultNodeImage = null;
            this.colProj_Sequence.HeaderText = "编号";
            this.colProj_Sequence.Name = "colProj_Sequence";
            this.colProj_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProj_Sequence.Width = 80;
            // 
            // colProj_Item
            // 
            this.colProj_Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colProj_Item.FillWeight = 40F;
            this.colProj_Item.HeaderText = "类型";
            this.colProj_Item.Name = "colProj_Item";
            this.colProj_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colProj_Content
            // 
            this.colProj_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colProj_Content.FillWeight = 60F;
            this.colProj_Content.HeaderText = "内容";
            this.colProj_Content.Name = "colProj_Content";
            this.colProj_Content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colProj_Score
            // 
            this.colProj_Score.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colProj_Score.HeaderText = "分值";
            this.colProj_Score.Name = "colProj_Score";
            this.colProj_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProj_Score.Width = 60;
            // 
            // colSynt_PageCount
            // 
            this.colSynt_PageCount.HeaderText = "页数";
            this.colSynt_PageCount.Name = "colSynt_PageCount";
            this.colSynt_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSynt_PageCount.Visible = false;
            // 
            // colSynt_Ord
            // 
            this.colSynt_Ord.HeaderText = "排序";
            this.colSynt_Ord.Name = "colSynt_Ord";
            this.colSynt_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSynt_Ord.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblSynTotalScore);
            this.panel4.Controls.Add(this.lblSynTotalScoreView);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 392);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(682, 25);
            this.panel4.TabIndex = 1;
            // 
            // lblSynTotalScore
            // 
            this.lblSynTotalScore.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSynTotalScore.AutoSize = true;
            this.lblSynTotalScore.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSynTotalScore.ForeColor = System.Drawing.Color.Red;
            this.lblSynTotalScore.Location = new System.Drawing.Point(361, 5);
            this.lblSynTotalScore.Name = "lblSynTotalScore";
            this.lblSynTotalScore.Size = new System.Drawing.Size(0, 14);
            this.lblSynTotalScore.TabIndex = 3;
            this.lblSynTotalScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSynTotalScore.Visible = false;
            // 
            // lblSynTotalScoreView
            // 
            this.lblSynTotalScoreView.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSynTotalScoreView.AutoSize = true;
            this.lblSynTotalScoreView.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSynTotalScoreView.ForeColor = System.Drawing.Color.Red;
            this.lblSynTotalScoreView.Location = new System.Drawing.Point(261, 6);
            this.lblSynTotalScoreView.Name = "lblSynTotalScoreView";
            this.lblSynTotalScoreView.Size = new System.Drawing.Size(106, 14);
            this.lblSynTotalScoreView.TabIndex = 1;
            this.lblSynTotalScoreView.Text = "技术标总分：";
            this.lblSynTotalScoreView.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 420);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(455, 28);
            this.label1.TabIndex = 13;
            this.label1.Text = "公司根据质量管理机构的调查测试情况如实给分，不受投标人报价影响，当存在满足项目但不在上述要求内的质量因素时，采取加分和减分的处理方式，作为评标委员会评标考虑的参考因素，非单一否决因素。";
            // 
            // EvalItemUCtl_DZ_SG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabItem);
            this.Name = "EvalItemUCtl_DZ_SG";
            this.Size = new System.Drawing.Size(690, 478);
            this.Load += new System.EventHandler(this.EvalItemUCtl_DZ_SG_Load);
            this.tabItem.ResumeLayout(false);
            this.tpTechBid.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvTechEvalItem)).EndInit();
            this.cmsEvalItem.ResumeLayout(false);
            this.tpPMBid.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvPMEvalItem)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvOtherEvalItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabItem;
        private System.Windows.Forms.TabPage tpTechBid;
        private MideVan.Common.TreeGridView tgvTechEvalItem;
        private System.Windows.Forms.TabPage tpPMBid;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private MideVan.Common.TreeGridView tgvPMEvalItem;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblSynTotalScore;
        private System.Windows.Forms.Label lblSynTotalScoreView;
        private System.Windows.Forms.ContextMenuStrip cmsEvalItem;
        private System.Windows.Forms.ToolStripMenuItem menuItemAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuItemASC;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuItemLoadModule;
        private System.Windows.Forms.ToolStripMenuItem menuItemSearchModule;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblTechBidTotalScore;
        private System.Windows.Forms.Label lblTechBidTotalScoreView;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private MideVan.Common.TreeGridView tgvOtherEvalItem;
        private MideVan.Common.TreeGridColumn colProj_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProj_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProj_Content;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProj_Score;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSynt_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSynt_Ord;
        private MideVan.Common.TreeGridColumn colTech_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Content;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Score;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Ord;
        private MideVan.Common.TreeGridColumn colOther_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_Content;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_Score;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_Ord;
    }
}
