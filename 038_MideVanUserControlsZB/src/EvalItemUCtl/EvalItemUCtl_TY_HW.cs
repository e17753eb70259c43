/*
 * Shows evaluation items in three read-only tree grids, each on its own tab of one tab control.
 * The caller sets UserTempFilePath and then calls BindXml2EvalItem with an evaluation-method name.
 * The 技术标 grid is always loaded from an XML file under that path. The other two grids load only
 * for "最低综合价法"; for any other method their tabs are removed and the 技术标 score column is hidden.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using MideVan.Common;
using MideVan.ConstSetting;


namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    public class EvalItemUCtl_TY_HW : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private TabControlEx tabEvalItem;
        private TabPage tp技术标;
        private TreeGridView tgv技术标;
        private TabPage tp产品业绩及资信;
        private TabPage tp售后服务;
        private TreeGridView tgv产品业绩及资信;
        private TreeGridView tgv售后服务;
        private TreeGridColumn col技术标_Sequence;
        private DataGridViewTextBoxColumn col技术标_Item;
        private DataGridViewTextBoxColumn col技术标_Content;
        private DataGridViewTextBoxColumn col技术标_Score;
        private DataGridViewTextBoxColumn col技术标_PageCount;
        private DataGridViewTextBoxColumn col技术标_Ord;
        private TreeGridColumn col产品业绩及资信_Sequence;
        private DataGridViewTextBoxColumn col产品业绩及资信_Item;
        private DataGridViewTextBoxColumn col产品业绩及资信_Content;
        private DataGridViewTextBoxColumn col产品业绩及资信_Score;
        private DataGridViewTextBoxColumn col产品业绩及资信_PageCount;
        private DataGridViewTextBoxColumn col产品业绩及资信_Ord;
        private TreeGridColumn col售后服务_Sequence;
        private DataGridViewTextBoxColumn col售后服务_Item;
        private DataGridViewTextBoxColumn col售后服务_Content;
        private DataGridViewTextBoxColumn col售后服务_Score;
        private DataGridViewTextBoxColumn col售后服务_PageCount;
        private DataGridViewTextBoxColumn col售后服务_Ord;

        /// <summary>
        /// Directory prefix joined to file names by plain concatenation, so any trailing separator
        /// must already be in the value; it stays empty until set.
        /// </summary>
        private string userTempFilePath = string.Empty;

        public EvalItemUCtl_TY_HW()
        {
            InitializeComponent();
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
        /// The three grids get the same layout; in each, the Sequence column draws the tree and the
        /// PageCount and Ord columns are hidden.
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
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            this.tabEvalItem = new TabControlEx();
            this.tp技术标 = new TabPage();
            this.tgv技术标 = new TreeGridView();
            this.tp产品业绩及资信 = new TabPage();
            this.tgv产品业绩及资信 = new TreeGridView();
            this.tp售后服务 = new TabPage();
            this.tgv售后服务 = new TreeGridView();
            this.col技术标_Sequence = new TreeGridColumn();
            this.col技术标_Item = new DataGridViewTextBoxColumn();
            this.col技术标_Content = new DataGridViewTextBoxColumn();
            this.col技术标_Score = new DataGridViewTextBoxColumn();
            this.col技术标_PageCount = new DataGridViewTextBoxColumn();
            this.col技术标_Ord = new DataGridViewTextBoxColumn();
            this.col产品业绩及资信_Sequence = new TreeGridColumn();
            this.col产品业绩及资信_Item = new DataGridViewTextBoxColumn();
            this.col产品业绩及资信_Content = new DataGridViewTextBoxColumn();
            this.col产品业绩及资信_Score = new DataGridViewTextBoxColumn();
            this.col产品业绩及资信_PageCount = new DataGridViewTextBoxColumn();
            this.col产品业绩及资信_Ord = new DataGridViewTextBoxColumn();
            this.col售后服务_Sequence = new TreeGridColumn();
            this.col售后服务_Item = new DataGridViewTextBoxColumn();
            this.col售后服务_Content = new DataGridViewTextBoxColumn();
            this.col售后服务_Score = new DataGridViewTextBoxColumn();
            this.col售后服务_PageCount = new DataGridViewTextBoxColumn();
            this.col售后服务_Ord = new DataGridViewTextBoxColumn();
            this.tabEvalItem.SuspendLayout();
            this.tp技术标.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgv技术标)).BeginInit();
            this.tp产品业绩及资信.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgv产品业绩及资信)).BeginInit();
            this.tp售后服务.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgv售后服务)).BeginInit();
            this.SuspendLayout();
            // 
            // tabEvalItem
            // 
            this.tabEvalItem.ArrowColor = Color.FromArgb(0, 79, 125);
            this.tabEvalItem.Controls.Add(this.tp技术标);
            this.tabEvalItem.Controls.Add(this.tp产品业绩及资信);
            this.tabEvalItem.Controls.Add(this.tp售后服务);
            this.tabEvalItem.Dock = DockStyle.Fill;
            this.tabEvalItem.Location = new Point(0, 0);
            this.tabEvalItem.Margin = new Padding(0);
            this.tabEvalItem.Name = "tabEvalItem";
            this.tabEvalItem.SelectedIndex = 0;
            this.tabEvalItem.Size = new Size(828, 555);
            this.tabEvalItem.TabIndex = 1;
            // 
            // tp技术标
            // 
            this.tp技术标.Controls.Add(this.tgv技术标);
            this.tp技术标.Location = new Point(4, 26);
            this.tp技术标.Name = "tp技术标";
            this.tp技术标.Size = new Size(820, 525);
            this.tp技术标.TabIndex = 0;
            this.tp技术标.Text = "技术标";
            this.tp技术标.UseVisualStyleBackColor = true;
            // 
            // tgv技术标
            // 
            this.tgv技术标.AllowUserToAddRows = false;
            this.tgv技术标.AllowUserToDeleteRows = false;
            this.tgv技术标.AlternatingRowBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(249, 253, 255);
            this.tgv技术标.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tgv技术标.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgv技术标.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.tgv技术标.BackgroundColor = Color.FromArgb(249, 253, 255);
            this.tgv技术标.BorderStyle = BorderStyle.None;
            this.tgv技术标.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(213, 226, 242);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.tgv技术标.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.tgv技术标.ColumnHeadersHeight = 30;
            this.tgv技术标.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgv技术标.Columns.AddRange(new DataGridViewColumn[] {
            this.col技术标_Sequence,
            this.col技术标_Item,
            this.col技术标_Content,
            this.col技术标_Score,
            this.col技术标_PageCount,
            this.col技术标_Ord});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(240, 247, 254);
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.tgv技术标.DefaultCellStyle = dataGridViewCellStyle3;
            this.tgv技术标.Dock = DockStyle.Fill;
            this.tgv技术标.EnableHeadersVisualStyles = false;
            this.tgv技术标.HeaderBackColor = Color.White;
            this.tgv技术标.HeaderForeColor = Color.Black;
            this.tgv技术标.ImageList = null;
            this.tgv技术标.IsFullRowSelect = false;
            this.tgv技术标.Location = new Point(0, 0);
            this.tgv技术标.Margin = new Padding(0);
            this.tgv技术标.MultiSelect = false;
            this.tgv技术标.Name = "tgv技术标";
            this.tgv技术标.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.tgv技术标.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.tgv技术标.RowHeadersVisible = false;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.tgv技术标.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.tgv技术标.SelectedRowBackColor = Color.LightSkyBlue;
            this.tgv技术标.Size = new Size(820, 525);
            this.tgv技术标.TabIndex = 0;
            // 
            // tp产品业绩及资信
            // 
            this.tp产品业绩及资信.Controls.Add(this.tgv产品业绩及资信);
            this.tp产品业绩及资信.Location = new Point(4, 26);
            this.tp产品业绩及资信.Name = "tp产品业绩及资信";
            this.tp产品业绩及资信.Size = new Size(820, 525);
            this.tp产品业绩及资信.TabIndex = 1;
            this.tp产品业绩及资信.Text = "产品业绩及资信";
            this.tp产品业绩及资信.UseVisualStyleBackColor = true;
            // 
            // tgv产品业绩及资信
            // 
            this.tgv产品业绩及资信.AllowUserToAddRows = false;
            this.tgv产品业绩及资信.AllowUserToDeleteRows = false;
            this.tgv产品业绩及资信.AlternatingRowBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(249, 253, 255);
            this.tgv产品业绩及资信.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.tgv产品业绩及资信.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgv产品业绩及资信.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.tgv产品业绩及资信.BackgroundColor = Color.FromArgb(249, 253, 255);
            this.tgv产品业绩及资信.BorderStyle = BorderStyle.None;
            this.tgv产品业绩及资信.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = Color.FromArgb(213, 226, 242);
            dataGridViewCellStyle7.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.tgv产品业绩及资信.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.tgv产品业绩及资信.ColumnHeadersHeight = 30;
            this.tgv产品业绩及资信.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgv产品业绩及资信.Columns.AddRange(new DataGridViewColumn[] {
            this.col产品业绩及资信_Sequence,
            this.col产品业绩及资信_Item,
            this.col产品业绩及资信_Content,
            this.col产品业绩及资信_Score,
            this.col产品业绩及资信_PageCount,
            this.col产品业绩及资信_Ord});
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = Color.FromArgb(240, 247, 254);
            dataGridViewCellStyle8.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.tgv产品业绩及资信.DefaultCellStyle = dataGridViewCellStyle8;
            this.tgv产品业绩及资信.Dock = DockStyle.Fill;
            this.tgv产品业绩及资信.EnableHeadersVisualStyles = false;
            this.tgv产品业绩及资信.HeaderBackColor = Color.White;
            this.tgv产品业绩及资信.HeaderForeColor = Color.Black;
            this.tgv产品业绩及资信.ImageList = null;
            this.tgv产品业绩及资信.IsFullRowSelect = false;
            this.tgv产品业绩及资信.Location = new Point(0, 0);
            this.tgv产品业绩及资信.Margin = new Padding(0);
            this.tgv产品业绩及资信.MultiSelect = false;
            this.tgv产品业绩及资信.Name = "tgv产品业绩及资信";
            this.tgv产品业绩及资信.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.tgv产品业绩及资信.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.tgv产品业绩及资信.RowHeadersVisible = false;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            this.tgv产品业绩及资信.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.tgv产品业绩及资信.SelectedRowBackColor = Color.LightSkyBlue;
            this.tgv产品业绩及资信.Size = new Size(820, 525);
            this.tgv产品业绩及资信.TabIndex = 1;
            // 
            // tp售后服务
            // 
            this.tp售后服务.Controls.Add(this.tgv售后服务);
            this.tp售后服务.Location = new Point(4, 26);
            this.tp售后服务.Name = "tp售后服务";
            this.tp售后服务.Size = new Size(820, 525);
            this.tp售后服务.TabIndex = 2;
            this.tp售后服务.Text = "售后服务";
            this.tp售后服务.UseVisualStyleBackColor = true;
            // 
            // tgv售后服务
            // 
            this.tgv售后服务.AllowUserToAddRows = false;
            this.tgv售后服务.AllowUserToDeleteRows = false;
            this.tgv售后服务.AlternatingRowBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle11.BackColor = Color.FromArgb(249, 253, 255);
            this.tgv售后服务.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.tgv售后服务.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgv售后服务.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.tgv售后服务.BackgroundColor = Color.FromArgb(249, 253, 255);
            this.tgv售后服务.BorderStyle = BorderStyle.None;
            this.tgv售后服务.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = Color.FromArgb(213, 226, 242);
            dataGridViewCellStyle12.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            this.tgv售后服务.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.tgv售后服务.ColumnHeadersHeight = 30;
            this.tgv售后服务.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgv售后服务.Columns.AddRange(new DataGridViewColumn[] {
            this.col售后服务_Sequence,
            this.col售后服务_Item,
            this.col售后服务_Content,
            this.col售后服务_Score,
            this.col售后服务_PageCount,
            this.col售后服务_Ord});
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = Color.FromArgb(240, 247, 254);
            dataGridViewCellStyle13.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.True;
            this.tgv售后服务.DefaultCellStyle = dataGridViewCellStyle13;
            this.tgv售后服务.Dock = DockStyle.Fill;
            this.tgv售后服务.EnableHeadersVisualStyles = false;
            this.tgv售后服务.HeaderBackColor = Color.White;
            this.tgv售后服务.HeaderForeColor = Color.Black;
            this.tgv售后服务.ImageList = null;
            this.tgv售后服务.IsFullRowSelect = false;
            this.tgv售后服务.Location = new Point(0, 0);
            this.tgv售后服务.Margin = new Padding(0);
            this.tgv售后服务.MultiSelect = false;
            this.tgv售后服务.Name = "tgv售后服务";
            this.tgv售后服务.ReadOnly = true;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = SystemColors.Control;
            dataGridViewCellStyle14.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            this.tgv售后服务.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.tgv售后服务.RowHeadersVisible = false;
            dataGridViewCellStyle15.WrapMode = DataGridViewTriState.True;
            this.tgv售后服务.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.tgv售后服务.SelectedRowBackColor = Color.LightSkyBlue;
            this.tgv售后服务.Size = new Size(820, 525);
            this.tgv售后服务.TabIndex = 1;
            // 
            // col技术标_Sequence
            // 
            this.col技术标_Sequence.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.col技术标_Sequence.DefaultNodeImage = null;
            this.col技术标_Sequence.HeaderText = "序号";
            this.col技术标_Sequence.Name = "col技术标_Sequence";
            this.col技术标_Sequence.ReadOnly = true;
            this.col技术标_Sequence.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col技术标_Sequence.Width = 90;
            // 
            // col技术标_Item
            // 
            this.col技术标_Item.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col技术标_Item.FillWeight = 40F;
            this.col技术标_Item.HeaderText = "评审项目";
            this.col技术标_Item.Name = "col技术标_Item";
            this.col技术标_Item.ReadOnly = true;
            this.col技术标_Item.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col技术标_Content
            // 
            this.col技术标_Content.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col技术标_Content.FillWeight = 60F;
            this.col技术标_Content.HeaderText = "评审内容";
            this.col技术标_Content.Name = "col技术标_Content";
            this.col技术标_Content.ReadOnly = true;
            this.col技术标_Content.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col技术标_Score
            // 
            this.col技术标_Score.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col技术标_Score.DefaultCellStyle = dataGridViewCellStyle16;
            this.col技术标_Score.HeaderText = "分值";
            this.col技术标_Score.Name = "col技术标_Score";
            this.col技术标_Score.ReadOnly = true;
            this.col技术标_Score.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col技术标_Score.Width = 80;
            // 
            // col技术标_PageCount
            // 
            this.col技术标_PageCount.HeaderText = "页码";
            this.col技术标_PageCount.Name = "col技术标_PageCount";
            this.col技术标_PageCount.ReadOnly = true;
            this.col技术标_PageCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col技术标_PageCount.Visible = false;
            // 
            // col技术标_Ord
            // 
            this.col技术标_Ord.HeaderText = "排序";
            this.col技术标_Ord.Name = "col技术标_Ord";
            this.col技术标_Ord.ReadOnly = true;
            this.col技术标_Ord.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col技术标_Ord.Visible = false;
            // 
            // col产品业绩及资信_Sequence
            // 
            this.col产品业绩及资信_Sequence.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.col产品业绩及资信_Sequence.DefaultNodeImage = null;
            this.col产品业绩及资信_Sequence.HeaderText = "序号";
            this.col产品业绩及资信_Sequence.Name = "col产品业绩及资信_Sequence";
            this.col产品业绩及资信_Sequence.ReadOnly = true;
            this.col产品业绩及资信_Sequence.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col产品业绩及资信_Sequence.Width = 90;
            // 
            // col产品业绩及资信_Item
            // 
            this.col产品业绩及资信_Item.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col产品业绩及资信_Item.FillWeight = 40F;
            this.col产品业绩及资信_Item.HeaderText = "评审项目";
            this.col产品业绩及资信_Item.Name = "col产品业绩及资信_Item";
            this.col产品业绩及资信_Item.ReadOnly = true;
            this.col产品业绩及资信_Item.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col产品业绩及资信_Content
            // 
            this.col产品业绩及资信_Content.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col产品业绩及资信_Content.FillWeight = 60F;
            this.col产品业绩及资信_Content.HeaderText = "评审内容";
            this.col产品业绩及资信_Content.Name = "col产品业绩及资信_Content";
            this.col产品业绩及资信_Content.ReadOnly = true;
            this.col产品业绩及资信_Content.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col产品业绩及资信_Score
            // 
            this.col产品业绩及资信_Score.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col产品业绩及资信_Score.DefaultCellStyle = dataGridViewCellStyle16;
            this.col产品业绩及资信_Score.HeaderText = "分值";
            this.col产品业绩及资信_Score.Name = "col产品业绩及资信_Score";
            this.col产品业绩及资信_Score.ReadOnly = true;
            this.col产品业绩及资信_Score.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col产品业绩及资信_Score.Width = 80;
            // 
            // col产品业绩及资信_PageCount
            // 
            this.col产品业绩及资信_PageCount.HeaderText = "页码";
            this.col产品业绩及资信_PageCount.Name = "col产品业绩及资信_PageCount";
            this.col产品业绩及资信_PageCount.ReadOnly = true;
            this.col产品业绩及资信_PageCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col产品业绩及资信_PageCount.Visible = false;
            // 
            // col产品业绩及资信_Ord
            // 
            this.col产品业绩及资信_Ord.HeaderText = "排序";
            this.col产品业绩及资信_Ord.Name = "col产品业绩及资信_Ord";
            this.col产品业绩及资信_Ord.ReadOnly = true;
            this.col产品业绩及资信_Ord.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col产品业绩及资信_Ord.Visible = false;
            // 
            // col售后服务_Sequence
            // 
            this.col售后服务_Sequence.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.col售后服务_Sequence.DefaultNodeImage = null;
            this.col售后服务_Sequence.HeaderText = "序号";
            this.col售后服务_Sequence.Name = "col售后服务_Sequence";
            this.col售后服务_Sequence.ReadOnly = true;
            this.col售后服务_Sequence.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col售后服务_Sequence.Width = 90;
            // 
            // col售后服务_Item
            // 
            this.col售后服务_Item.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col售后服务_Item.FillWeight = 40F;
            this.col售后服务_Item.HeaderText = "评审项目";
            this.col售后服务_Item.Name = "col售后服务_Item";
            this.col售后服务_Item.ReadOnly = true;
            this.col售后服务_Item.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col售后服务_Content
            // 
            this.col售后服务_Content.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col售后服务_Content.FillWeight = 60F;
            this.col售后服务_Content.HeaderText = "评审内容";
            this.col售后服务_Content.Name = "col售后服务_Content";
            this.col售后服务_Content.ReadOnly = true;
            this.col售后服务_Content.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col售后服务_Score
            // 
            this.col售后服务_Score.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col售后服务_Score.DefaultCellStyle = dataGridViewCellStyle16;
            this.col售后服务_Score.HeaderText = "分值";
            this.col售后服务_Score.Name = "col售后服务_Score";
            this.col售后服务_Score.ReadOnly = true;
            this.col售后服务_Score.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col售后服务_Score.Width = 80;
            // 
            // col售后服务_PageCount
            // 
            this.col售后服务_PageCount.HeaderText = "页码";
            this.col售后服务_PageCount.Name = "col售后服务_PageCount";
            this.col售后服务_PageCount.ReadOnly = true;
            this.col售后服务_PageCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col售后服务_PageCount.Visible = false;
            // 
            // col售后服务_Ord
            // 
            this.col售后服务_Ord.HeaderText = "排序";
            this.col售后服务_Ord.Name = "col售后服务_Ord";
            this.col售后服务_Ord.ReadOnly = true;
            this.col售后服务_Ord.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col售后服务_Ord.Visible = false;
            // 
            // EvalItemUCtl_TY_HW
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabEvalItem);
            this.Name = "EvalItemUCtl_TY_HW";
            this.Size = new Size(828, 555);
            this.tabEvalItem.ResumeLayout(false);
            this.tp技术标.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgv技术标)).EndInit();
            this.tp产品业绩及资信.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgv产品业绩及资信)).EndInit();
            this.tp售后服务.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgv售后服务)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Write-only and hidden from the designer; set it before BindXml2EvalItem, or the file
        /// names resolve against an empty prefix.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public string UserTempFilePath
        {
            set
            {
                userTempFilePath = value;
            }
        }

        /// <summary>
        /// 将Xml数据绑定到tgv评标办法上
        /// </summary>
        public void BindXml2EvalItem(string str评标方法)
        {
            XmlFile xmlFile = new XmlFile();
            
            // 绑定 技术标 文件
            string xmlFileName = userTempFilePath + XmlDataFileName.GetEvalItemDataFileName_JishuBiao;
            // Bound without an existence check, unlike the two files below.
            xmlFile.BindXml2TreeGridView(tgv技术标, xmlFileName, true); 

            // Exact string match; any other value, including null, takes the else branch.
            if (str评标方法 == "最低综合价法")
            {
                // 绑定 业绩和资信 文件
                xmlFileName = userTempFilePath + XmlDataFileName.GetEvalItemDataFileName_YeJiZiXin;
                // A missing file leaves this grid unbound while its tab still shows.
                if (System.IO.File.Exists(xmlFileName))
                {
                    xmlFile.BindXml2TreeGridView(tgv产品业绩及资信, xmlFileName, true);
                }


                // 绑定 售后服务 文件
                xmlFileName = userTempFilePath + XmlDataFileName.GetEvalItemDataFileName_ShouHouFuWu;
                if (System.IO.File.Exists(xmlFileName))
                {
                    xmlFile.BindXml2TreeGridView(tgv售后服务, xmlFileName, true);
                }
            }
            else
            {
                // Setting Parent to null detaches the pages from tabEvalItem, leaving only the 技术标
                // tab.
                this.tp产品业绩及资信.Parent = null;
                this.tp售后服务.Parent = null;

                this.col技术标_Score.Visible = false;
            }


            
        }

    }
}
