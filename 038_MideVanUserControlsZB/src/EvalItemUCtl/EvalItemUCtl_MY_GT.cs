/*
 * A WinForms user control that shows evaluation items in two read-only tree grids, one on each
 * tab. BindXml2EvalItem loads each grid from an XML file in the user's temp folder and then
 * changes column titles and score-column visibility based on a method code. UserTempFilePath must
 * be set before binding, because the folder path is joined to the file names when the grids are
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MideVan.Common;

namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    /// <summary>
    /// 评标项目
    /// </summary>
    public class EvalItemUCtl_MY_GT : UserControl
    {
        #region 内部变量
        /// <summary>
        /// 事件
        /// </summary>
        public event EventHandler SearchModuleEvent;
        /// <summary>
        /// 测评模型文件路径
        /// </summary>
        private string moduleFilePath;
        /// <summary>
        /// 用户上传文件临时文件夹
        /// </summary>
        private string userTempFilePath;
        /// <summary>
        /// TreeGridView点击按钮增加单元格事件绑定标志
        /// </summary>
        private bool isAddEvent;
        /// <summary>
        /// 对评标项目的值是否有修改
        /// </summary>
        private bool hasChanges;
        #endregion

        #region 控件
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private IContainer components;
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
        #endregion

        #region 构造
        /// <summary>
        /// 构造
        /// </summary>
        public EvalItemUCtl_MY_GT()
        {
            // The columns must exist before anything else runs, because BindXml2EvalItem changes
            // their headers and visibility.
            InitializeComponent();

            // Both paths start empty. If the setter is never called, only the bare file names
            // reach the XML loader.
            this.moduleFilePath = string.Empty;
            this.userTempFilePath = string.Empty;
        }
        #endregion

        #region 设置和获取方法

        /// <summary>
        /// 用户上传文件临时文件
        /// </summary>
        public string UserTempFilePath
        {
            // This property has no getter. Its value is joined directly to the file names, so it
            // needs a trailing directory separator.
            set 
            {
                this.userTempFilePath = value;
            }
        }
        #endregion

        /// <summary>
        /// 绑定评标项目
        /// </summary>
        /// <param name="str评标方法名称">选择项目的名称 1表示经评审的最低投标价 5表示综合评估法</param>
        public void BindXml2EvalItem(string str评标方法名称)
        {
            //bind xml to tgv
            XmlFile xmlFile = new XmlFile();
            // The synthesis grid reads ZBInfoTempFileName and the technical grid reads
            // EvalItemTempFileName, each from the same folder.
            xmlFile.BindXml2TreeGridView(this.tgvSyntEvalItem, this.userTempFilePath + PathConfig.ZBInfoTempFileName, true);
            xmlFile.BindXml2TreeGridView(this.tgvTechEvalItem, this.userTempFilePath + PathConfig.EvalItemTempFileName, true);

            // Column changes made here are never undone. For example, calling with "5" hides
            // colTech_Score, and a later call with "1" leaves it hidden. Codes other than "1" and
            // "5" leave the columns as they are.
            switch (str评标方法名称)
            {
                case "1":
                    this.colProj_Item.HeaderText = "比较项目";
                    this.colProj_Content.HeaderText = "比较方法";
                    this.colProj_Score.Visible = true;
                    break;
                case "5":
                    this.colTech_Score.Visible = false;
                    this.colProj_Score.Visible = false;
                    this.colTech_Item.HeaderText = "评审项目";
                    this.colTech_Content.HeaderText = "评审标准";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base class cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Both grids get the same styling. Page-count and order columns are added to each grid but
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle techAlternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle techHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle techCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle techRowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle syntAlternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle syntHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle syntCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle syntRowHeaderStyle = new DataGridViewCellStyle();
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
            this.tpTechBid.Text = "技术标评审项目";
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
            techAlternatingStyle.BackColor = Color.FromArgb(249, 253, 255);
            this.tgvTechEvalItem.AlternatingRowsDefaultCellStyle = techAlternatingStyle;
            this.tgvTechEvalItem.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvTechEvalItem.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvTechEvalItem.BackgroundColor = Color.FromArgb(249, 253, 255);
            this.tgvTechEvalItem.BorderStyle = BorderStyle.None;
            this.tgvTechEvalItem.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            techHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            techHeaderStyle.BackColor = Color.FromArgb(213, 226, 242);
            techHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            techHeaderStyle.ForeColor = SystemColors.WindowText;
            techHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            techHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            techHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.tgvTechEvalItem.ColumnHeadersDefaultCellStyle = techHeaderStyle;
            this.tgvTechEvalItem.ColumnHeadersHeight = 30;
            this.tgvTechEvalItem.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvTechEvalItem.Columns.AddRange(new DataGridViewColumn[] {
            this.colTech_Sequence,
            this.colTech_Item,
            this.colTech_Content,
            this.colTech_Score,
            this.colTech_PageCount,
            this.colTech_Ord});
            techCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            techCellStyle.BackColor = SystemColors.Window;
            techCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            techCellStyle.ForeColor = SystemColors.ControlText;
            techCellStyle.SelectionBackColor = SystemColors.Highlight;
            techCellStyle.SelectionForeColor = SystemColors.HighlightText;
            techCellStyle.WrapMode = DataGridViewTriState.True;
            this.tgvTechEvalItem.DefaultCellStyle = techCellStyle;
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
            techRowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            techRowHeaderStyle.BackColor = SystemColors.Control;
            techRowHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            techRowHeaderStyle.ForeColor = SystemColors.WindowText;
            techRowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            techRowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            techRowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.tgvTechEvalItem.RowHeadersDefaultCellStyle = techRowHeaderStyle;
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
            this.tpSynthesis.Text = "综合评审项目";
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
            syntAlternatingStyle.BackColor = Color.FromArgb(249, 253, 255);
            this.tgvSyntEvalItem.AlternatingRowsDefaultCellStyle = syntAlternatingStyle;
            this.tgvSyntEvalItem.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvSyntEvalItem.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvSyntEvalItem.BackgroundColor = Color.FromArgb(249, 253, 255);
            this.tgvSyntEvalItem.BorderStyle = BorderStyle.None;
            this.tgvSyntEvalItem.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            syntHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            syntHeaderStyle.BackColor = Color.FromArgb(213, 226, 242);
            syntHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            syntHeaderStyle.ForeColor = SystemColors.WindowText;
            syntHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            syntHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            syntHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.tgvSyntEvalItem.ColumnHeadersDefaultCellStyle = syntHeaderStyle;
            this.tgvSyntEvalItem.ColumnHeadersHeight = 30;
            this.tgvSyntEvalItem.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvSyntEvalItem.Columns.AddRange(new DataGridViewColumn[] {
            this.colProj_Sequence,
            this.colProj_Item,
            this.colProj_Content,
            this.colProj_Score,
            this.colSynt_PageCount,
            this.colSynt_Ord});
            syntCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            syntCellStyle.BackColor = SystemColors.Window;
            syntCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            syntCellStyle.ForeColor = SystemColors.ControlText;
            syntCellStyle.SelectionBackColor = SystemColors.Highlight;
            syntCellStyle.SelectionForeColor = SystemColors.HighlightText;
            syntCellStyle.WrapMode = DataGridViewTriState.True;
            this.tgvSyntEvalItem.DefaultCellStyle = syntCellStyle;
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
            syntRowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            syntRowHeaderStyle.BackColor = SystemColors.Control;
            syntRowHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            syntRowHeaderStyle.ForeColor = SystemColors.WindowText;
            syntRowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            syntRowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            syntRowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.tgvSyntEvalItem.RowHeadersDefaultCellStyle = syntRowHeaderStyle;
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
            this.colTech_Item.HeaderText = "比较项目";
            this.colTech_Item.Name = "colTech_Item";
            this.colTech_Item.ReadOnly = true;
            this.colTech_Item.Resizable = DataGridViewTriState.True;
            this.colTech_Item.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colTech_Content
            // 
            this.colTech_Content.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colTech_Content.FillWeight = 60F;
            this.colTech_Content.HeaderText = "比较方法";
            this.colTech_Content.Name = "colTech_Content";
            this.colTech_Content.ReadOnly = true;
            this.colTech_Content.Resizable = DataGridViewTriState.True;
            this.colTech_Content.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colTech_Score
            // 
            this.colTech_Score.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colTech_Score.HeaderText = "分值";
            this.colTech_Score.Name = "colTech_Score";
            this.colTech_Score.ReadOnly = true;
            this.colTech_Score.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTech_Score.Width = 50;
            // 
            // colTech_PageCount
            // 
            this.colTech_PageCount.HeaderText = "页数";
            this.colTech_PageCount.Name = "colTech_PageCount";
            this.colTech_PageCount.ReadOnly = true;
            this.colTech_PageCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTech_PageCount.Visible = false;
            // 
            // colTech_Ord
            // 
            this.colTech_Ord.HeaderText = "排序号";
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
            this.colProj_Item.HeaderText = "评审项目";
            this.colProj_Item.Name = "colProj_Item";
            this.colProj_Item.ReadOnly = true;
            this.colProj_Item.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colProj_Content
            // 
            this.colProj_Content.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colProj_Content.FillWeight = 60F;
            this.colProj_Content.HeaderText = "评审标准";
            this.colProj_Content.Name = "colProj_Content";
            this.colProj_Content.ReadOnly = true;
            this.colProj_Content.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colProj_Score
            // 
            this.colProj_Score.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colProj_Score.HeaderText = "分值";
            this.colProj_Score.Name = "colProj_Score";
            this.colProj_Score.ReadOnly = true;
            this.colProj_Score.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colProj_Score.Visible = false;
            this.colProj_Score.Width = 60;
            // 
            // colSynt_PageCount
            // 
            this.colSynt_PageCount.HeaderText = "页数";
            this.colSynt_PageCount.Name = "colSynt_PageCount";
            this.colSynt_PageCount.ReadOnly = true;
            this.colSynt_PageCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colSynt_PageCount.Visible = false;
            // 
            // colSynt_Ord
            // 
            this.colSynt_Ord.HeaderText = "排序号";
            this.colSynt_Ord.Name = "colSynt_Ord";
            this.colSynt_Ord.ReadOnly = true;
            this.colSynt_Ord.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colSynt_Ord.Visible = false;
            // 
            // EvalItemUCtl_MY_GT
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabItem);
            this.Name = "EvalItemUCtl_MY_GT";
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
        #endregion
    }
}
