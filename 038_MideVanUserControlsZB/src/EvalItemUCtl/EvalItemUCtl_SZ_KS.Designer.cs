using System.ComponentModel;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    /// <summary>
    /// 评审因素设定：矿山类
    /// </summary>
    partial class EvalItemUCtl_SZ_KS
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabEvalItem = new System.Windows.Forms.TabControl();
            this.tpCreditBid = new System.Windows.Forms.TabPage();
            this.tabCreditBid = new System.Windows.Forms.TabControl();
            this.tpCreditSubEval = new System.Windows.Forms.TabPage();
            this.tlpCreditBid = new System.Windows.Forms.TableLayoutPanel();
            this.tgvCreditBid = new MideVan.Common.TreeGridView();
            this.colCredit_Sequence = new MideVan.Common.TreeGridColumn();
            this.colCredit_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCredit_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCredit_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCredit_Qualified = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCredit_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCredit_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCredit_IsOpen = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmsEvalItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemASC = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDESC = new System.Windows.Forms.ToolStripMenuItem();
            this.plQualify = new System.Windows.Forms.Panel();
            this.lblCreditScore = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tpTechBid = new System.Windows.Forms.TabPage();
            this.tabTechBid = new System.Windows.Forms.TabControl();
            this.tpTechSubEval = new System.Windows.Forms.TabPage();
            this.tlpTechBid = new System.Windows.Forms.TableLayoutPanel();
            this.tgvTechBid = new MideVan.Common.TreeGridView();
            this.colTech_Sequence = new MideVan.Common.TreeGridColumn();
            this.colTech_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Qualified = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colTech_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_IsOpen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plScore = new System.Windows.Forms.Panel();
            this.lblTechScore = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tpEvalPrice = new System.Windows.Forms.TabPage();
            this.tgvEvalPrice = new MideVan.Common.TreeGridView();
            this.colPrice_Sequence = new MideVan.Common.TreeGridColumn();
            this.colPrice_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice_Range = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabEvalItem.SuspendLayout();
            this.tpCreditBid.SuspendLayout();
            this.tabCreditBid.SuspendLayout();
            this.tpCreditSubEval.SuspendLayout();
            this.tlpCreditBid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvCreditBid)).BeginInit();
            this.cmsEvalItem.SuspendLayout();
            this.plQualify.SuspendLayout();
            this.tpTechBid.SuspendLayout();
            this.tabTechBid.SuspendLayout();
            this.tpTechSubEval.SuspendLayout();
            this.tlpTechBid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvTechBid)).BeginInit();
            this.plScore.SuspendLayout();
            this.tpEvalPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvEvalPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // tabEvalItem
            // 
            this.tabEvalItem.Controls.Add(this.tpCreditBid);
            this.tabEvalItem.Controls.Add(this.tpTechBid);
            this.tabEvalItem.Controls.Add(this.tpEvalPrice);
            this.tabEvalItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEvalItem.Location = new System.Drawing.Point(0, 0);
            this.tabEvalItem.Margin = new System.Windows.Forms.Padding(0);
            this.tabEvalItem.Name = "tabEvalItem";
            this.tabEvalItem.SelectedIndex = 0;
            this.tabEvalItem.Size = new System.Drawing.Size(688, 499);
            this.tabEvalItem.TabIndex = 1;
            this.tabEvalItem.SelectedIndexChanged += new System.EventHandler(this.tabEvalItem_SelectedIndexChanged);
            // 
            // tpCreditBid
            // 
            this.tpCreditBid.Controls.Add(this.tabCreditBid);
            this.tpCreditBid.Location = new System.Drawing.Point(4, 22);
            this.tpCreditBid.Margin = new System.Windows.Forms.Padding(0);
            this.tpCreditBid.Name = "tpCreditBid";
            this.tpCreditBid.Size = new System.Drawing.Size(680, 473);
            this.tpCreditBid.TabIndex = 1;
            this.tpCreditBid.Text = "资信标";
            this.tpCreditBid.UseVisualStyleBackColor = true;
            // 
            // tabCreditBid
            // 
            this.tabCreditBid.Controls.Add(this.tpCreditSubEval);
            this.tabCreditBid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCreditBid.Location = new System.Drawing.Point(0, 0);
            this.tabCreditBid.Margin = new System.Windows.Forms.Padding(0);
            this.tabCreditBid.Name = "tabCreditBid";
            this.tabCreditBid.SelectedIndex = 0;
            this.tabCreditBid.Size = new System.Drawing.Size(680, 473);
            this.tabCreditBid.TabIndex = 4;
            this.tabCreditBid.SelectedIndexChanged += new System.EventHandler(this.tabCreditBid_SelectedIndexChanged);
            // 
            // tpCreditSubEval
            // 
            this.tpCreditSubEval.Controls.Add(this.tlpCreditBid);
            this.tpCreditSubEval.Location = new System.Drawing.Point(4, 22);
            this.tpCreditSubEval.Margin = new System.Windows.Forms.Padding(0);
            this.tpCreditSubEval.Name = "tpCreditSubEval";
            this.tpCreditSubEval.Size = new System.Drawing.Size(672, 447);
            this.tpCreditSubEval.TabIndex = 1;
            this.tpCreditSubEval.Text = "资信评审";
            this.tpCreditSubEval.UseVisualStyleBackColor = true;
            // 
            // tlpCreditBid
            // 
            this.tlpCreditBid.ColumnCount = 1;
            this.tlpCreditBid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCreditBid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCreditBid.Controls.Add(this.tgvCreditBid, 0, 0);
            this.tlpCreditBid.Controls.Add(this.plQualify, 0, 1);
            this.tlpCreditBid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCreditBid.Location = new System.Drawing.Point(0, 0);
            this.tlpCreditBid.Margin = new System.Windows.Forms.Padding(0);
            this.tlpCreditBid.Name = "tlpCreditBid";
            this.tlpCreditBid.RowCount = 2;
            this.tlpCreditBid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 95F));
            this.tlpCreditBid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpCreditBid.Size = new System.Drawing.Size(672, 447);
            this.tlpCreditBid.TabIndex = 3;
            // 
            // tgvCreditBid
            // 
            this.tgvCreditBid.AllowUserToAddRows = false;
            this.tgvCreditBid.AllowUserToDeleteRows = false;
            this.tgvCreditBid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvCreditBid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvCreditBid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.tgvCreditBid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCredit_Sequence,
            this.colCredit_Item,
            this.colCredit_Content,
            this.colCredit_Score,
            this.colCredit_Qualified,
            this.colCredit_PageCount,
            this.colCredit_Ord,
            this.colCredit_IsOpen});
            this.tgvCreditBid.ContextMenuStrip = this.cmsEvalItem;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvCreditBid.DefaultCellStyle = dataGridViewCellStyle8;
            this.tgvCreditBid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvCreditBid.ImageList = null;
            this.tgvCreditBid.Location = new System.Drawing.Point(0, 0);
            this.tgvCreditBid.Margin = new System.Windows.Forms.Padding(0);
            this.tgvCreditBid.Name = "tgvCreditBid";
            this.tgvCreditBid.RowHeadersVisible = false;
            this.tgvCreditBid.Size = new System.Drawing.Size(672, 424);
            this.tgvCreditBid.TabIndex = 3;
            this.tgvCreditBid.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.tgvCreditBid_CellValidated);
            this.tgvCreditBid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tgvCreditBid_CellMouseDown);
            this.tgvCreditBid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.tgvCreditBid_CellFormatting);
            this.tgvCreditBid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.tgvCreditBid_CellValidating);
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
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colCredit_Score.DefaultCellStyle = dataGridViewCellStyle9;
            this.colCredit_Score.FillWeight = 247.4227F;
            this.colCredit_Score.HeaderText = "满分";
            this.colCredit_Score.Name = "colCredit_Score";
            this.colCredit_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCredit_Qualified
            // 
            this.colCredit_Qualified.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colCredit_Qualified.HeaderText = "合格";
            this.colCredit_Qualified.Name = "colCredit_Qualified";
            this.colCredit_Qualified.Visible = false;
            this.colCredit_Qualified.Width = 80;
            // 
            // colCredit_PageCount
            // 
            this.colCredit_PageCount.HeaderText = "页码";
            this.colCredit_PageCount.Name = "colCredit_PageCount";
            this.colCredit_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCredit_PageCount.Visible = false;
            // 
            // colCredit_Ord
            // 
            this.colCredit_Ord.HeaderText = "序";
            this.colCredit_Ord.Name = "colCredit_Ord";
            this.colCredit_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCredit_Ord.Visible = false;
            // 
            // colCredit_IsOpen
            // 
            this.colCredit_IsOpen.HeaderText = "是否被缩放";
            this.colCredit_IsOpen.Name = "colCredit_IsOpen";
            this.colCredit_IsOpen.ReadOnly = true;
            this.colCredit_IsOpen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCredit_IsOpen.Visible = false;
            // 
            // cmsEvalItem
            // 
            this.cmsEvalItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdd,
            this.toolStripSeparator1,
            this.menuItemDelete,
            this.toolStripSeparator2,
            this.menuItemASC,
            this.menuItemDESC});
            this.cmsEvalItem.Name = "cmsBid";
            this.cmsEvalItem.Size = new System.Drawing.Size(176, 104);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(175, 22);
            this.menuItemAdd.Text = "增加行(&I)";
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
            this.menuItemDelete.Text = "删除行(&D)";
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
            this.menuItemASC.Text = "升级(&S)";
            this.menuItemASC.Click += new System.EventHandler(this.menuItemASC_Click);
            // 
            // menuItemDESC
            // 
            this.menuItemDESC.Name = "menuItemDESC";
            this.menuItemDESC.Size = new System.Drawing.Size(175, 22);
            this.menuItemDESC.Text = "降级(&X)";
            this.menuItemDESC.Click += new System.EventHandler(this.menuItemDESC_Click);
            // 
            // plQualify
            // 
            this.plQualify.Controls.Add(this.lblCreditScore);
            this.plQualify.Controls.Add(this.label2);
            this.plQualify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plQualify.Location = new System.Drawing.Point(0, 424);
            this.plQualify.Margin = new System.Windows.Forms.Padding(0);
            this.plQualify.Name = "plQualify";
            this.plQualify.Size = new System.Drawing.Size(672, 23);
            this.plQualify.TabIndex = 4;
            // 
            // lblCreditScore
            // 
            this.lblCreditScore.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCreditScore.AutoSize = true;
            this.lblCreditScore.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCreditScore.ForeColor = System.Drawing.Color.Red;
            this.lblCreditScore.Location = new System.Drawing.Point(358, 5);
            this.lblCreditScore.Name = "lblCreditScore";
            this.lblCreditScore.Size = new System.Drawing.Size(0, 14);
            this.lblCreditScore.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(302, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "总得分:";
            // 
            // tpTechBid
            // 
            this.tpTechBid.Controls.Add(this.tabTechBid);
            this.tpTechBid.Location = new System.Drawing.Point(4, 22);
            this.tpTechBid.Margin = new System.Windows.Forms.Padding(0);
            this.tpTechBid.Name = "tpTechBid";
            this.tpTechBid.Size = new System.Drawing.Size(680, 473);
            this.tpTechBid.TabIndex = 0;
            this.tpTechBid.Text = "技术标";
            this.tpTechBid.UseVisualStyleBackColor = true;
            // 
            // tabTechBid
            // 
            this.tabTechBid.Controls.Add(this.tpTechSubEval);
            this.tabTechBid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTechBid.Location = new System.Drawing.Point(0, 0);
            this.tabTechBid.Margin = new System.Windows.Forms.Padding(0);
            this.tabTechBid.Name = "tabTechBid";
            this.tabTechBid.SelectedIndex = 0;
            this.tabTechBid.Size = new System.Drawing.Size(680, 473);
            this.tabTechBid.TabIndex = 3;
            this.tabTechBid.SelectedIndexChanged += new System.EventHandler(this.tabTechBid_SelectedIndexChanged);
            // 
            // tpTechSubEval
            // 
            this.tpTechSubEval.Controls.Add(this.tlpTechBid);
            this.tpTechSubEval.Location = new System.Drawing.Point(4, 22);
            this.tpTechSubEval.Margin = new System.Windows.Forms.Padding(0);
            this.tpTechSubEval.Name = "tpTechSubEval";
            this.tpTechSubEval.Size = new System.Drawing.Size(672, 447);
            this.tpTechSubEval.TabIndex = 1;
            this.tpTechSubEval.Text = "技术评审";
            this.tpTechSubEval.UseVisualStyleBackColor = true;
            // 
            // tlpTechBid
            // 
            this.tlpTechBid.ColumnCount = 1;
            this.tlpTechBid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTechBid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTechBid.Controls.Add(this.tgvTechBid, 0, 0);
            this.tlpTechBid.Controls.Add(this.plScore, 0, 1);
            this.tlpTechBid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTechBid.Location = new System.Drawing.Point(0, 0);
            this.tlpTechBid.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTechBid.Name = "tlpTechBid";
            this.tlpTechBid.RowCount = 2;
            this.tlpTechBid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 95F));
            this.tlpTechBid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpTechBid.Size = new System.Drawing.Size(672, 447);
            this.tlpTechBid.TabIndex = 2;
            // 
            // tgvTechBid
            // 
            this.tgvTechBid.AllowUserToAddRows = false;
            this.tgvTechBid.AllowUserToDeleteRows = false;
            this.tgvTechBid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvTechBid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvTechBid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.tgvTechBid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTech_Sequence,
            this.colTech_Item,
            this.colTech_Content,
            this.colTech_Score,
            this.colTech_Qualified,
            this.colTech_PageCount,
            this.colTech_Ord,
            this.colTech_IsOpen});
            this.tgvTechBid.ContextMenuStrip = this.cmsEvalItem;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvTechBid.DefaultCellStyle = dataGridViewCellStyle11;
            this.tgvTechBid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvTechBid.ImageList = null;
            this.tgvTechBid.Location = new System.Drawing.Point(0, 0);
            this.tgvTechBid.Margin = new System.Windows.Forms.Padding(0);
            this.tgvTechBid.Name = "tgvTechBid";
            this.tgvTechBid.RowHeadersVisible = false;
            this.tgvTechBid.Size = new System.Drawing.Size(672, 424);
            this.tgvTechBid.TabIndex = 2;
            this.tgvTechBid.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.tgvTechBid_CellValidated);
            this.tgvTechBid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tgvTechBid_CellMouseDown);
            this.tgvTechBid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.tgvTechBid_CellFormatting);
            this.tgvTechBid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.tgvTechBid_CellValidating);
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
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTech_Score.DefaultCellStyle = dataGridViewCellStyle12;
            this.colTech_Score.HeaderText = "满分";
            this.colTech_Score.Name = "colTech_Score";
            this.colTech_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTech_Qualified
            // 
            this.colTech_Qualified.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colTech_Qualified.HeaderText = "合格";
            this.colTech_Qualified.Name = "colTech_Qualified";
            this.colTech_Qualified.Visible = false;
            this.colTech_Qualified.Width = 80;
            // 
            // colTech_PageCount
            // 
            this.colTech_PageCount.HeaderText = "页码";
            this.colTech_PageCount.Name = "colTech_PageCount";
            this.colTech_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_PageCount.Visible = false;
            // 
            // colTech_Ord
            // 
            this.colTech_Ord.HeaderText = "序";
            this.colTech_Ord.Name = "colTech_Ord";
            this.colTech_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_Ord.Visible = false;
            // 
            // colTech_IsOpen
            // 
            this.colTech_IsOpen.HeaderText = "是否被缩放";
            this.colTech_IsOpen.Name = "colTech_IsOpen";
            this.colTech_IsOpen.ReadOnly = true;
            this.colTech_IsOpen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_IsOpen.Visible = false;
            // 
            // plScore
            // 
            this.plScore.Controls.Add(this.lblTechScore);
            this.plScore.Controls.Add(this.label1);
            this.plScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plScore.Location = new System.Drawing.Point(0, 424);
            this.plScore.Margin = new System.Windows.Forms.Padding(0);
            this.plScore.Name = "plScore";
            this.plScore.Size = new System.Drawing.Size(672, 23);
            this.plScore.TabIndex = 3;
            // 
            // lblTechScore
            // 
            this.lblTechScore.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTechScore.AutoSize = true;
            this.lblTechScore.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTechScore.ForeColor = System.Drawing.Color.Red;
            this.lblTechScore.Location = new System.Drawing.Point(358, 5);
            this.lblTechScore.Name = "lblTechScore";
            this.lblTechScore.Size = new System.Drawing.Size(0, 14);
            this.lblTechScore.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(302, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "总得分:";
            // 
            // tpEvalPrice
            // 
            this.tpEvalPrice.Controls.Add(this.tgvEvalPrice);
            this.tpEvalPrice.Location = new System.Drawing.Point(4, 22);
            this.tpEvalPrice.Name = "tpEvalPrice";
            this.tpEvalPrice.Size = new System.Drawing.Size(680, 473);
            this.tpEvalPrice.TabIndex = 2;
            this.tpEvalPrice.Text = "报价平分";
            this.tpEvalPrice.UseVisualStyleBackColor = true;
            // 
            // tgvEvalPrice
            // 
            this.tgvEvalPrice.AllowUserToAddRows = false;
            this.tgvEvalPrice.AllowUserToDeleteRows = false;
            this.tgvEvalPrice.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvEvalPrice.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvEvalPrice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.tgvEvalPrice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPrice_Sequence,
            this.colPrice_Item,
            this.colPrice_Content,
            this.colPrice_Range,
            this.colPrice_Remark});
            this.tgvEvalPrice.ContextMenuStrip = this.cmsEvalItem;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvEvalPrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.tgvEvalPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvEvalPrice.ImageList = null;
            this.tgvEvalPrice.Location = new System.Drawing.Point(0, 0);
            this.tgvEvalPrice.Margin = new System.Windows.Forms.Padding(0);
            this.tgvEvalPrice.Name = "tgvEvalPrice";
            this.tgvEvalPrice.RowHeadersVisible = false;
            this.tgvEvalPrice.Size = new System.Drawing.Size(680, 473);
            this.tgvEvalPrice.TabIndex = 5;
            this.tgvEvalPrice.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tgvEvalPrice_CellMouseDown);
            // 
            // colPrice_Sequence
            // 
            this.colPrice_Sequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colPrice_Sequence.DefaultNodeImage = null;
            this.colPrice_Sequence.HeaderText = "序号";
            this.colPrice_Sequence.Name = "colPrice_Sequence";
            this.colPrice_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPrice_Sequence.Width = 120;
            // 
            // colPrice_Item
            // 
            this.colPrice_Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPrice_Item.FillWeight = 30F;
            this.colPrice_Item.HeaderText = "项目";
            this.colPrice_Item.Name = "colPrice_Item";
            this.colPrice_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPrice_Content
            // 
            this.colPrice_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPrice_Content.FillWeight = 40F;
            this.colPrice_Content.HeaderText = "内容";
            this.colPrice_Content.Name = "colPrice_Content";
            this.colPrice_Content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPrice_Range
            // 
            this.colPrice_Range.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colPrice_Range.HeaderText = "扣分规则";
            this.colPrice_Range.Name = "colPrice_Range";
            this.colPrice_Range.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPrice_Range.Width = 120;
            // 
            // colPrice_Remark
            // 
            this.colPrice_Remark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPrice_Remark.FillWeight = 30F;
            this.colPrice_Remark.HeaderText = "备注";
            this.colPrice_Remark.Name = "colPrice_Remark";
            this.colPrice_Remark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EvalItemUCtl_SMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabEvalItem);
            this.Name = "EvalItemUCtl_SMS";
            this.Size = new System.Drawing.Size(688, 499);
            this.tabEvalItem.ResumeLayout(false);
            this.tpCreditBid.ResumeLayout(false);
            this.tabCreditBid.ResumeLayout(false);
            this.tpCreditSubEval.ResumeLayout(false);
            this.tlpCreditBid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgvCreditBid)).EndInit();
            this.cmsEvalItem.ResumeLayout(false);
            this.plQualify.ResumeLayout(false);
            this.plQualify.PerformLayout();
            this.tpTechBid.ResumeLayout(false);
            this.tabTechBid.ResumeLayout(false);
            this.tpTechSubEval.ResumeLayout(false);
            this.tlpTechBid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgvTechBid)).EndInit();
            this.plScore.ResumeLayout(false);
            this.plScore.PerformLayout();
            this.tpEvalPrice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgvEvalPrice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private TabControl tabEvalItem;
        private TabPage tpTechBid;
        private TableLayoutPanel tlpTechBid;
        private TreeGridView tgvTechBid;
        private Panel plScore;
        private Label lblTechScore;
        private Label label1;
        private TabPage tpCreditBid;
        private TableLayoutPanel tlpCreditBid;
        private TreeGridView tgvCreditBid;
        private Panel plQualify;
        private Label lblCreditScore;
        private Label label2;
        private ContextMenuStrip cmsEvalItem;
        private ToolStripMenuItem menuItemAdd;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuItemDelete;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem menuItemASC;
        private ToolStripMenuItem menuItemDESC;
        private TabControl tabTechBid;
        private TabPage tpTechSubEval;
        private TabControl tabCreditBid;
        private TabPage tpCreditSubEval;
        private TabPage tpEvalPrice;
        private TreeGridView tgvEvalPrice;
        private TreeGridColumn colPrice_Sequence;
        private DataGridViewTextBoxColumn colPrice_Item;
        private DataGridViewTextBoxColumn colPrice_Content;
        private DataGridViewTextBoxColumn colPrice_Range;
        private DataGridViewTextBoxColumn colPrice_Remark;
        private TreeGridColumn colCredit_Sequence;
        private DataGridViewTextBoxColumn colCredit_Item;
        private DataGridViewTextBoxColumn colCredit_Content;
        private DataGridViewTextBoxColumn colCredit_Score;
        private DataGridViewCheckBoxColumn colCredit_Qualified;
        private DataGridViewTextBoxColumn colCredit_PageCount;
        private DataGridViewTextBoxColumn colCredit_Ord;
        private DataGridViewCheckBoxColumn colCredit_IsOpen;
        private TreeGridColumn colTech_Sequence;
        private DataGridViewTextBoxColumn colTech_Item;
        private DataGridViewTextBoxColumn colTech_Content;
        private DataGridViewTextBoxColumn colTech_Score;
        private DataGridViewCheckBoxColumn colTech_Qualified;
        private DataGridViewTextBoxColumn colTech_PageCount;
        private DataGridViewTextBoxColumn colTech_Ord;
        private DataGridViewTextBoxColumn colTech_IsOpen;
        private TreeGridView treeGridView;
        private Label lblViewScore;
    }
}
