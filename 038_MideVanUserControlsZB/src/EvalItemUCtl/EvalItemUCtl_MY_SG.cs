/*
 * A WinForms user control that shows evaluation items in two read-only tree grids, one per tab
 * (技术标 and 综合标). The caller sets UserTempFilePath first, then calls BindXml2EvalItem. That call
 * loads one XML file from that folder into each grid. It then relabels the columns and shows or
 * hides the score columns according to the method name passed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.UserControls.ZB.ProjectInfoUCtl;

namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    /// <summary>
    /// 创建日期：2014-9-11
    /// 摘    要：评标办法勾选【详细评审办法】（免签名）
    ///           1.技术标
    ///           2.综合标
    ///           3.其他
    /// </summary>
    public class EvalItemUCtl_MY_SG : UserControl
    {
        // 查询模板的界面点击【确定】后触发的方法
        public event EventHandler SearchModuleEvent;
        private ZBBidMethod_MY_SG zbBidMethod = new ZBBidMethod_MY_SG();
        private string moduleFilePath = string.Empty;
        /// <summary>
        /// Folder that BindXml2EvalItem reads both XML files from. If it is never set, it stays
        /// empty and each path reduces to a bare "\\" plus the file name.
        /// </summary>
        private string userTempFilePath = string.Empty;
        // 各Tab页的TreeGridView第一次点击事件
        private bool isAddEvent = false;
        // 用户在操作评审办法后设置为true
        private bool hasChanges = false;

        private System.ComponentModel.IContainer components = null;
        private TabControlEx tabItem;
        private TabPage tpTechBid;
        private TreeGridView tgvTechEvalItem;
        private TabPage tpSynthesis;
        private TreeGridView tgvSyntEvalItem;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel3;
        private TreeGridColumn colTech_Sequence;
        private DataGridViewTextBoxColumn colTech_Item;
        private DataGridViewTextBoxColumn colTech_Content;
        private DataGridViewTextBoxColumn colTech_Score;
        private DataGridViewTextBoxColumn colTech_PageCount;
        private DataGridViewTextBoxColumn colTech_Ord;
        private TreeGridColumn colProj_Sequence;
        private DataGridViewTextBoxColumn colProj_Item;
        private DataGridViewTextBoxColumn colProj_Content;
        private DataGridViewTextBoxColumn colProj_Score;
        private DataGridViewTextBoxColumn colSynt_PageCount;
        private DataGridViewTextBoxColumn colSynt_Ord;

        /// <summary>
        /// 构造函数
        /// </summary>
        public EvalItemUCtl_MY_SG()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 用户模板文件夹
        /// </summary>
        public string UserTempFilePath
        {
            // Write-only, and read only when BindXml2EvalItem runs, so it must be assigned before
            // that call to take effect.
            set { userTempFilePath = value; }
        }

        /// <summary>
        /// 用Xml文件绑定DataGridView
        /// </summary>
        /// <param name="str评标方法名称"></param>
        public void BindXml2EvalItem(string str评标方法名称)
        {
            XmlFile xmlFile = new XmlFile();
            // The 综合标 grid is filled from 评标办法.xml and the 技术标 grid from 技术标评标办法.xml, both in the
            // same folder.
            xmlFile.BindXml2TreeGridView(this.tgvSyntEvalItem, userTempFilePath + "\\评标办法.xml", true);
            xmlFile.BindXml2TreeGridView(this.tgvTechEvalItem, userTempFilePath + "\\技术标评标办法.xml", true);

            // Matching is exact string equality. Any other name leaves headers and score-column
            // visibility as the designer or an earlier call left them.
            if (str评标方法名称 == "经评审的最低投标价法")
            {
                // Once hidden here, colTech_Score never becomes visible again, because the 综合评估法
                // branch re-shows only colProj_Score.
                this.colTech_Score.Visible = false;
                this.colProj_Score.Visible = false;
                this.colTech_Item.HeaderText = "施工组织设计评审因素";
                this.colTech_Content.HeaderText = "施工组织设计评审内容";
            }
            else if (str评标方法名称 == "综合评估法")
            {
                this.colProj_Item.HeaderText = "项目管理机构评审因素";
                this.colProj_Content.HeaderText = "项目管理机构评审内容";
                this.colTech_Item.HeaderText = "施工组织设计评审因素";
                this.colTech_Content.HeaderText = "施工组织设计评审内容";
                // colProj_Score starts hidden from InitializeComponent, so this branch is the only
                // place it becomes visible.
                this.colProj_Score.Visible = true;

            }
        }       

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each grid gets six columns. The page-number and order columns stay hidden in both grids.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            this.tabItem = new TabControlEx();
            this.tpTechBid = new TabPage();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tgvTechEvalItem = new TreeGridView();
            this.tpSynthesis = new TabPage();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.tgvSyntEvalItem = new TreeGridView();
            this.colTech_Sequence = new TreeGridColumn();
            this.colTech_Item = new DataGridViewTextBoxColumn();
            this.colTech_Content = new DataGridViewTextBoxColumn();
            this.colTech_Score = new DataGridViewTextBoxColumn();
            this.colTech_PageCount = new DataGridViewTextBoxColumn();
            this.colTech_Ord = new DataGridViewTextBoxColumn();
            this.colProj_Sequence = new TreeGridColumn();
            this.colProj_Item = new DataGridViewTextBoxColumn();
            this.colProj_Content = new DataGridViewTextBoxColumn();
            this.colProj_Score = new DataGridViewTextBoxColumn();
            this.colSynt_PageCount = new DataGridViewTextBoxColumn();
            this.colSynt_Ord = new DataGridViewTextBoxColumn();
            this.tabItem.SuspendLayout();
            this.tpTechBid.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.tgvTechEvalItem)).BeginInit();
            this.tpSynthesis.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)(this.tgvSyntEvalItem)).BeginInit();
            this.SuspendLayout();
            // 
            // tabItem
            // 
            this.tabItem.ArrowColor = Color.FromArgb(0, 79, 125);
            this.tabItem.Controls.Add(this.tpTechBid);
            this.tabItem.Controls.Add(this.tpSynthesis);
            this.tabItem.Dock = DockStyle.Fill;
            this.tabItem.Location = new Point(0, 0);
            this.tabItem.Margin = new Padding(0);
            this.tabItem.Name = "tabItem";
            this.tabItem.SelectedIndex = 0;
            this.tabItem.Size = new Size(690, 478);
            this.tabItem.TabIndex = 2;
            // 
            // tpTechBid
            // 
            this.tpTechBid.Controls.Add(this.tableLayoutPanel1);
            this.tpTechBid.Location = new Point(4, 26);
            this.tpTechBid.Name = "tpTechBid";
            this.tpTechBid.Size = new Size(682, 448);
            this.tpTechBid.TabIndex = 0;
            this.tpTechBid.Text = "技术标";
            this.tpTechBid.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tgvTechEvalItem, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 448F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 448F));
            this.tableLayoutPanel1.Size = new Size(682, 448);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // tgvTechEvalItem
            // 
            this.tgvTechEvalItem.AllowUserToAddRows = false;
            this.tgvTechEvalItem.AllowUserToDeleteRows = false;
            this.tgvTechEvalItem.AlternatingRowBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(249, 253, 255);
            this.tgvTechEvalItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tgvTechEvalItem.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvTechEvalItem.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvTechEvalItem.BackgroundColor = Color.FromArgb(249, 253, 255);
            this.tgvTechEvalItem.BorderStyle = BorderStyle.None;
            this.tgvTechEvalItem.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(213, 226, 242);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.tgvTechEvalItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.tgvTechEvalItem.ColumnHeadersHeight = 30;
            this.tgvTechEvalItem.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvTechEvalItem.Columns.AddRange(new DataGridViewColumn[] {
            this.colTech_Sequence,
            this.colTech_Item,
            this.colTech_Content,
            this.colTech_Score,
            this.colTech_PageCount,
            this.colTech_Ord});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.tgvTechEvalItem.DefaultCellStyle = dataGridViewCellStyle3;
            this.tgvTechEvalItem.Dock = DockStyle.Fill;
            this.tgvTechEvalItem.EnableHeadersVisualStyles = false;
            this.tgvTechEvalItem.HeaderBackColor = Color.FromArgb(213, 226, 242);
            this.tgvTechEvalItem.HeaderForeColor = Color.Black;
            this.tgvTechEvalItem.ImageList = null;
            this.tgvTechEvalItem.IsFullRowSelect = false;
            this.tgvTechEvalItem.Location = new Point(0, 0);
            this.tgvTechEvalItem.Margin = new Padding(0);
            this.tgvTechEvalItem.MultiSelect = false;
            this.tgvTechEvalItem.Name = "tgvTechEvalItem";
            this.tgvTechEvalItem.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.tgvTechEvalItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.tgvTechEvalItem.RowHeadersVisible = false;
            this.tgvTechEvalItem.SelectedRowBackColor = Color.LightSkyBlue;
            this.tgvTechEvalItem.Size = new Size(682, 448);
            this.tgvTechEvalItem.TabIndex = 1;
            // 
            // tpSynthesis
            // 
            this.tpSynthesis.Controls.Add(this.tableLayoutPanel3);
            this.tpSynthesis.Location = new Point(4, 26);
            this.tpSynthesis.Name = "tpSynthesis";
            this.tpSynthesis.Size = new Size(682, 448);
            this.tpSynthesis.TabIndex = 2;
            this.tpSynthesis.Text = "综合标";
            this.tpSynthesis.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.tgvSyntEvalItem, 0, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(0, 0);
            this.tableLayoutPanel3.Margin = new Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            this.tableLayoutPanel3.Size = new Size(682, 448);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // tgvSyntEvalItem
            // 
            this.tgvSyntEvalItem.AllowUserToAddRows = false;
            this.tgvSyntEvalItem.AllowUserToDeleteRows = false;
            this.tgvSyntEvalItem.AlternatingRowBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle5.BackColor = Color.FromArgb(249, 253, 255);
            this.tgvSyntEvalItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.tgvSyntEvalItem.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvSyntEvalItem.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvSyntEvalItem.BackgroundColor = Color.FromArgb(249, 253, 255);
            this.tgvSyntEvalItem.BorderStyle = BorderStyle.None;
            this.tgvSyntEvalItem.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(213, 226, 242);
            dataGridViewCellStyle6.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.tgvSyntEvalItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.tgvSyntEvalItem.ColumnHeadersHeight = 30;
            this.tgvSyntEvalItem.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvSyntEvalItem.Columns.AddRange(new DataGridViewColumn[] {
            this.colProj_Sequence,
            this.colProj_Item,
            this.colProj_Content,
            this.colProj_Score,
            this.colSynt_PageCount,
            this.colSynt_Ord});
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Window;
            dataGridViewCellStyle7.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle7.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.tgvSyntEvalItem.DefaultCellStyle = dataGridViewCellStyle7;
            this.tgvSyntEvalItem.Dock = DockStyle.Fill;
            this.tgvSyntEvalItem.EnableHeadersVisualStyles = false;
            this.tgvSyntEvalItem.HeaderBackColor = Color.FromArgb(213, 226, 242);
            this.tgvSyntEvalItem.HeaderForeColor = Color.Black;
            this.tgvSyntEvalItem.ImageList = null;
            this.tgvSyntEvalItem.IsFullRowSelect = false;
            this.tgvSyntEvalItem.Location = new Point(0, 0);
            this.tgvSyntEvalItem.Margin = new Padding(0);
            this.tgvSyntEvalItem.MultiSelect = false;
            this.tgvSyntEvalItem.Name = "tgvSyntEvalItem";
            this.tgvSyntEvalItem.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Control;
            dataGridViewCellStyle8.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.tgvSyntEvalItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.tgvSyntEvalItem.RowHeadersVisible = false;
            this.tgvSyntEvalItem.SelectedRowBackColor = Color.LightSkyBlue;
            this.tgvSyntEvalItem.Size = new Size(682, 448);
            this.tgvSyntEvalItem.TabIndex = 0;
            // 
            // colTech_Sequence
            // 
            this.colTech_Sequence.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colTech_Sequence.DefaultNodeImage = null;
            this.colTech_Sequence.HeaderText = "序号";
            this.colTech_Sequence.Name = "colTech_Sequence";
            this.colTech_Sequence.ReadOnly = true;
            this.colTech_Sequence.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTech_Sequence.Width = 80;
            // 
            // colTech_Item
            // 
            this.colTech_Item.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colTech_Item.FillWeight = 40F;
            this.colTech_Item.HeaderText = "项目管理机构评审因素";
            this.colTech_Item.Name = "colTech_Item";
            this.colTech_Item.ReadOnly = true;
            this.colTech_Item.Resizable = DataGridViewTriState.True;
            this.colTech_Item.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colTech_Content
            // 
            this.colTech_Content.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colTech_Content.FillWeight = 60F;
            this.colTech_Content.HeaderText = "项目管理机构评审内容";
            this.colTech_Content.Name = "colTech_Content";
            this.colTech_Content.ReadOnly = true;
            this.colTech_Content.Resizable = DataGridViewTriState.True;
            this.colTech_Content.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colTech_Score
            // 
            this.colTech_Score.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colTech_Score.DefaultCellStyle = dataGridViewCellStyle9;
            this.colTech_Score.HeaderText = "分值";
            this.colTech_Score.Name = "colTech_Score";
            this.colTech_Score.ReadOnly = true;
            this.colTech_Score.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTech_Score.Width = 50;
            // 
            // colTech_PageCount
            // 
            this.colTech_PageCount.HeaderText = "页码";
            this.colTech_PageCount.Name = "colTech_PageCount";
            this.colTech_PageCount.ReadOnly = true;
            this.colTech_PageCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTech_PageCount.Visible = false;
            // 
            // colTech_Ord
            // 
            this.colTech_Ord.HeaderText = "排序";
            this.colTech_Ord.Name = "colTech_Ord";
            this.colTech_Ord.ReadOnly = true;
            this.colTech_Ord.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTech_Ord.Visible = false;
            // 
            // colProj_Sequence
            // 
            this.colProj_Sequence.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colProj_Sequence.DefaultNodeImage = null;
            this.colProj_Sequence.HeaderText = "序号";
            this.colProj_Sequence.Name = "colProj_Sequence";
            this.colProj_Sequence.ReadOnly = true;
            this.colProj_Sequence.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colProj_Sequence.Width = 80;
            // 
            // colProj_Item
            // 
            this.colProj_Item.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colProj_Item.FillWeight = 40F;
            this.colProj_Item.HeaderText = "施工组织设计评审因素";
            this.colProj_Item.Name = "colProj_Item";
            this.colProj_Item.ReadOnly = true;
            this.colProj_Item.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colProj_Content
            // 
            this.colProj_Content.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colProj_Content.FillWeight = 60F;
            this.colProj_Content.HeaderText = "施工组织设计评审内容";
            this.colProj_Content.Name = "colProj_Content";
            this.colProj_Content.ReadOnly = true;
            this.colProj_Content.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colProj_Score
            // 
            this.colProj_Score.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colProj_Score.DefaultCellStyle = dataGridViewCellStyle10;
            this.colProj_Score.HeaderText = "分值";
            this.colProj_Score.Name = "colProj_Score";
            this.colProj_Score.ReadOnly = true;
            this.colProj_Score.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colProj_Score.Visible = false;
            this.colProj_Score.Width = 60;
            // 
            // colSynt_PageCount
            // 
            this.colSynt_PageCount.HeaderText = "页码";
            this.colSynt_PageCount.Name = "colSynt_PageCount";
            this.colSynt_PageCount.ReadOnly = true;
            this.colSynt_PageCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colSynt_PageCount.Visible = false;
            // 
            // colSynt_Ord
            // 
            this.colSynt_Ord.HeaderText = "排序";
            this.colSynt_Ord.Name = "colSynt_Ord";
            this.colSynt_Ord.ReadOnly = true;
            this.colSynt_Ord.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colSynt_Ord.Visible = false;
            // 
            // EvalItemUCtl_MY_SG
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabItem);
            this.Name = "EvalItemUCtl_MY_SG";
            this.Size = new Size(690, 478);
            this.tabItem.ResumeLayout(false);
            this.tpTechBid.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.tgvTechEvalItem)).EndInit();
            this.tpSynthesis.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((ISupportInitialize)(this.tgvSyntEvalItem)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
