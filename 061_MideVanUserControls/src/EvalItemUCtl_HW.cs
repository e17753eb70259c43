/*
 * A WinForms control that shows evaluation criteria as read-only tree grids, one grid on each of
 * six tab pages. Setting the evaluation-method property detaches pages that do not apply to that
 * method. The binding method then looks up each remaining page by its tab text in an XML node and
 * fills its grid, or detaches it when no matching element exists. Pages detached by the property
 * are no longer in TabPages when binding runs, so they are skipped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    public class EvalItemUCtl_HW : UserControl
    {
        public EvalItemUCtl_HW()
        {
            InitializeComponent();
        }

        #region  属性
        /// <summary>
        /// Write-only. Each known method name detaches a fixed set of pages by setting Parent to
        /// null, and an unrecognised name leaves all six. Nothing in this control re-attaches a
        /// page.
        /// </summary>
        public string 评标方法名称{set
            {
                switch(value)
                {
                    case "经评审的最低投标价法":
                        tp资信标定性评审表.Parent = null;
                        tp技术标定性评审表.Parent = null;
                        tp商务标定性评审表.Parent = null;
                        break;
                    case "定性评审法":
                        tp最低投标价评审标准.Parent = null;
                        break;
                    case "经建设行政主管部门批准的其他方法":
                        tp资信标定性评审表.Parent = null;
                        tp技术标定性评审表.Parent = null;
                        tp商务标定性评审表.Parent = null;
                        tp最低投标价评审标准.Parent = null;
                        break;
                    default:
                        break;
                }
            }}
        #endregion

        #region 方法

        public void 绑定评审项目数据(XmlNode xn评审项目)
        {
            XmlFile xf = new XmlFile();
            XmlNode xn;
            foreach (TabPage page in tab评审项目.TabPages)
            {
                xn = xn评审项目.SelectSingleNode("tag[@name='" + page.Text + "']");
                if (xn == null)
                {
                    page.Parent = null;
                }
                else
                {
                    // Relies on each page's first control being its TreeGridView, as
                    // InitializeComponent adds it.
                    xf.BindXmlNodeList2TreeGridView((TreeGridView)page.Controls[0], xn.ChildNodes, true);
                }
            }
            
        }
        #endregion

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fill columns share whatever width the fixed columns leave. For example, on the 680-pixel
        /// first grid, the 90-pixel 序号 column leaves 590, split 60:40 into about 354 and 236.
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
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle37 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle38 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle39 = new DataGridViewCellStyle();
            this.tab评审项目 = new TabControlEx();
            this.tp技术标资信标初步审查项目表 = new TabPage();
            this.tgv技术资信初步审查表 = new TreeGridView();
            this.tp商务标初步审查项目表 = new TabPage();
            this.tgv商务标初步审查表 = new TreeGridView();
            this.tp资信标定性评审表 = new TabPage();
            this.tgv资信标定性评审表 = new TreeGridView();
            this.tp技术标定性评审表 = new TabPage();
            this.tgv技术标定性评审表 = new TreeGridView();
            this.tp商务标定性评审表 = new TabPage();
            this.tgv商务标定性评审表 = new TreeGridView();
            this.tp最低投标价评审标准 = new TabPage();
            this.tgv最低投标价评审标准 = new TreeGridView();
            this.col1_序号 = new TreeGridColumn();
            this.col1_评审因素 = new DataGridViewTextBoxColumn();
            this.col1_评审标准 = new DataGridViewTextBoxColumn();
            this.col2_序号 = new TreeGridColumn();
            this.col2_评审因素 = new DataGridViewTextBoxColumn();
            this.col2_评审标准 = new DataGridViewTextBoxColumn();
            this.col3_序号 = new TreeGridColumn();
            this.col3_评审因素 = new DataGridViewTextBoxColumn();
            this.col3_评审标准 = new DataGridViewTextBoxColumn();
            this.col4_序号 = new TreeGridColumn();
            this.col4_评审因素 = new DataGridViewTextBoxColumn();
            this.col4_评审标准 = new DataGridViewTextBoxColumn();
            this.col5_序号 = new TreeGridColumn();
            this.col5_评审因素 = new DataGridViewTextBoxColumn();
            this.col5_评审标准 = new DataGridViewTextBoxColumn();
            this.col6_序号 = new TreeGridColumn();
            this.col6_评审因素 = new DataGridViewTextBoxColumn();
            this.col6_评审标准 = new DataGridViewTextBoxColumn();
            this.col6_偏离范围 = new DataGridViewTextBoxColumn();
            this.col6_备注 = new DataGridViewTextBoxColumn();
            this.col6_偏离类型 = new DataGridViewTextBoxColumn();
            this.tab评审项目.SuspendLayout();
            this.tp技术标资信标初步审查项目表.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgv技术资信初步审查表)).BeginInit();
            this.tp商务标初步审查项目表.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgv商务标初步审查表)).BeginInit();
            this.tp资信标定性评审表.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgv资信标定性评审表)).BeginInit();
            this.tp技术标定性评审表.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgv技术标定性评审表)).BeginInit();
            this.tp商务标定性评审表.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgv商务标定性评审表)).BeginInit();
            this.tp最低投标价评审标准.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgv最低投标价评审标准)).BeginInit();
            this.SuspendLayout();
            // 
            // tab评审项目
            // 
            this.tab评审项目.ArrowColor = Color.FromArgb(0, 79, 125);
            this.tab评审项目.Controls.Add(this.tp技术标资信标初步审查项目表);
            this.tab评审项目.Controls.Add(this.tp商务标初步审查项目表);
            this.tab评审项目.Controls.Add(this.tp资信标定性评审表);
            this.tab评审项目.Controls.Add(this.tp技术标定性评审表);
            this.tab评审项目.Controls.Add(this.tp商务标定性评审表);
            this.tab评审项目.Controls.Add(this.tp最低投标价评审标准);
            this.tab评审项目.Dock = DockStyle.Fill;
            this.tab评审项目.Location = new Point(0, 0);
            this.tab评审项目.Margin = new Padding(0);
            this.tab评审项目.Name = "tab评审项目";
            this.tab评审项目.SelectedIndex = 0;
            this.tab评审项目.Size = new Size(688, 499);
            this.tab评审项目.TabIndex = 1;
            // 
            // tp技术标资信标初步审查项目表
            // 
            this.tp技术标资信标初步审查项目表.Controls.Add(this.tgv技术资信初步审查表);
            this.tp技术标资信标初步审查项目表.Location = new Point(4, 26);
            this.tp技术标资信标初步审查项目表.Margin = new Padding(0);
            this.tp技术标资信标初步审查项目表.Name = "tp技术标资信标初步审查项目表";
            this.tp技术标资信标初步审查项目表.Size = new Size(680, 469);
            this.tp技术标资信标初步审查项目表.TabIndex = 3;
            this.tp技术标资信标初步审查项目表.Text = "技术标资信标初步审查";
            this.tp技术标资信标初步审查项目表.UseVisualStyleBackColor = true;
            // 
            // tgv技术资信初步审查表
            // 
            this.tgv技术资信初步审查表.AllowUserToAddRows = false;
            this.tgv技术资信初步审查表.AllowUserToDeleteRows = false;
            this.tgv技术资信初步审查表.AlternatingRowBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(249, 253, 255);
            this.tgv技术资信初步审查表.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tgv技术资信初步审查表.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgv技术资信初步审查表.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.tgv技术资信初步审查表.BackgroundColor = Color.FromArgb(249, 253, 255);
            this.tgv技术资信初步审查表.BorderStyle = BorderStyle.None;
            this.tgv技术资信初步审查表.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(213, 226, 242);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.tgv技术资信初步审查表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.tgv技术资信初步审查表.ColumnHeadersHeight = 30;
            this.tgv技术资信初步审查表.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgv技术资信初步审查表.Columns.AddRange(new DataGridViewColumn[] {
            this.col1_序号,
            this.col1_评审因素,
            this.col1_评审标准});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(240, 247, 254);
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.tgv技术资信初步审查表.DefaultCellStyle = dataGridViewCellStyle3;
            this.tgv技术资信初步审查表.Dock = DockStyle.Fill;
            this.tgv技术资信初步审查表.EnableHeadersVisualStyles = false;
            this.tgv技术资信初步审查表.HeaderBackColor = Color.FromArgb(213, 226, 242);
            this.tgv技术资信初步审查表.HeaderForeColor = Color.Black;
            this.tgv技术资信初步审查表.ImageList = null;
            this.tgv技术资信初步审查表.IsFullRowSelect = false;
            this.tgv技术资信初步审查表.Location = new Point(0, 0);
            this.tgv技术资信初步审查表.Margin = new Padding(0);
            this.tgv技术资信初步审查表.Name = "tgv技术资信初步审查表";
            this.tgv技术资信初步审查表.ReadOnly = true;
            this.tgv技术资信初步审查表.RowHeadersVisible = false;
            this.tgv技术资信初步审查表.SelectedRowBackColor = Color.LightSkyBlue;
            this.tgv技术资信初步审查表.Size = new Size(680, 469);
            this.tgv技术资信初步审查表.TabIndex = 4;
            // 
            // tp商务标初步审查项目表
            // 
            this.tp商务标初步审查项目表.Controls.Add(this.tgv商务标初步审查表);
            this.tp商务标初步审查项目表.Location = new Point(4, 26);
            this.tp商务标初步审查项目表.Margin = new Padding(0);
            this.tp商务标初步审查项目表.Name = "tp商务标初步审查项目表";
            this.tp商务标初步审查项目表.Size = new Size(680, 469);
            this.tp商务标初步审查项目表.TabIndex = 4;
            this.tp商务标初步审查项目表.Text = "商务标初步审查";
            this.tp商务标初步审查项目表.UseVisualStyleBackColor = true;
            // 
            // tgv商务标初步审查表
            // 
            this.tgv商务标初步审查表.AllowUserToAddRows = false;
            this.tgv商务标初步审查表.AllowUserToDeleteRows = false;
            this.tgv商务标初步审查表.AlternatingRowBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(249, 253, 255);
            this.tgv商务标初步审查表.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.tgv商务标初步审查表.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgv商务标初步审查表.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.tgv商务标初步审查表.BackgroundColor = Color.FromArgb(249, 253, 255);
            this.tgv商务标初步审查表.BorderStyle = BorderStyle.None;
            this.tgv商务标初步审查表.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = Color.FromArgb(213, 226, 242);
            dataGridViewCellStyle5.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.tgv商务标初步审查表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.tgv商务标初步审查表.ColumnHeadersHeight = 30;
            this.tgv商务标初步审查表.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgv商务标初步审查表.Columns.AddRange(new DataGridViewColumn[] {
            this.col2_序号,
            this.col2_评审因素,
            this.col2_评审标准});
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(240, 247, 254);
            dataGridViewCellStyle6.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.tgv商务标初步审查表.DefaultCellStyle = dataGridViewCellStyle6;
            this.tgv商务标初步审查表.Dock = DockStyle.Fill;
            this.tgv商务标初步审查表.EnableHeadersVisualStyles = false;
            this.tgv商务标初步审查表.HeaderBackColor = Color.FromArgb(213, 226, 242);
            this.tgv商务标初步审查表.HeaderForeColor = Color.Black;
            this.tgv商务标初步审查表.ImageList = null;
            this.tgv商务标初步审查表.IsFullRowSelect = false;
            this.tgv商务标初步审查表.Location = new Point(0, 0);
            this.tgv商务标初步审查表.Margin = new Padding(0);
            this.tgv商务标初步审查表.Name = "tgv商务标初步审查表";
            this.tgv商务标初步审查表.ReadOnly = true;
            this.tgv商务标初步审查表.RowHeadersVisible = false;
            this.tgv商务标初步审查表.SelectedRowBackColor = Color.LightSkyBlue;
            this.tgv商务标初步审查表.Size = new Size(680, 469);
            this.tgv商务标初步审查表.TabIndex = 5;
            // 
            // tp资信标定性评审表
            // 
            this.tp资信标定性评审表.Controls.Add(this.tgv资信标定性评审表);
            this.tp资信标定性评审表.Location = new Point(4, 26);
            this.tp资信标定性评审表.Margin = new Padding(0);
            this.tp资信标定性评审表.Name = "tp资信标定性评审表";
            this.tp资信标定性评审表.Size = new Size(680, 469);
            this.tp资信标定性评审表.TabIndex = 1;
            this.tp资信标定性评审表.Text = "资信标评审";
            this.tp资信标定性评审表.UseVisualStyleBackColor = true;
            // 
            // tgv资信标定性评审表
            // 
            this.tgv资信标定性评审表.AllowUserToAddRows = false;
            this.tgv资信标定性评审表.AllowUserToDeleteRows = false;
            this.tgv资信标定性评审表.AlternatingRowBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle7.BackColor = Color.FromArgb(249, 253, 255);
            this.tgv资信标定性评审表.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.tgv资信标定性评审表.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgv资信标定性评审表.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.tgv资信标定性评审表.BackgroundColor = Color.FromArgb(249, 253, 255);
            this.tgv资信标定性评审表.BorderStyle = BorderStyle.None;
            this.tgv资信标定性评审表.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = Color.FromArgb(213, 226, 242);
            dataGridViewCellStyle8.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.tgv资信标定性评审表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.tgv资信标定性评审表.ColumnHeadersHeight = 30;
            this.tgv资信标定性评审表.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgv资信标定性评审表.Columns.AddRange(new DataGridViewColumn[] {
            this.col3_序号,
            this.col3_评审因素,
            this.col3_评审标准});
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = Color.FromArgb(240, 247, 254);
            dataGridViewCellStyle9.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.tgv资信标定性评审表.DefaultCellStyle = dataGridViewCellStyle9;
            this.tgv资信标定性评审表.Dock = DockStyle.Fill;
            this.tgv资信标定性评审表.EnableHeadersVisualStyles = false;
            this.tgv资信标定性评审表.HeaderBackColor = Color.FromArgb(213, 226, 242);
            this.tgv资信标定性评审表.HeaderForeColor = Color.Black;
            this.tgv资信标定性评审表.ImageList = null;
            this.tgv资信标定性评审表.IsFullRowSelect = false;
            this.tgv资信标定性评审表.Location = new Point(0, 0);
            this.tgv资信标定性评审表.Margin = new Padding(0);
            this.tgv资信标定性评审表.Name = "tgv资信标定性评审表";
            this.tgv资信标定性评审表.ReadOnly = true;
            this.tgv资信标定性评审表.RowHeadersVisible = false;
            this.tgv资信标定性评审表.SelectedRowBackColor = Color.LightSkyBlue;
            this.tgv资信标定性评审表.Size = new Size(680, 469);
            this.tgv资信标定性评审表.TabIndex = 3;
            // 
            // tp技术标定性评审表
            // 
            this.tp技术标定性评审表.Controls.Add(this.tgv技术标定性评审表);
            this.tp技术标定性评审表.Location = new Point(4, 26);
            this.tp技术标定性评审表.Margin = new Padding(0);
            this.tp技术标定性评审表.Name = "tp技术标定性评审表";
            this.tp技术标定性评审表.Size = new Size(680, 469);
            this.tp技术标定性评审表.TabIndex = 0;
            this.tp技术标定性评审表.Text = "技术标评审";
            this.tp技术标定性评审表.UseVisualStyleBackColor = true;
            // 
            // tgv技术标定性评审表
            // 
            this.tgv技术标定性评审表.AllowUserToAddRows = false;
            this.tgv技术标定性评审表.AllowUserToDeleteRows = false;
            this.tgv技术标定性评审表.AlternatingRowBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle10.BackColor = Color.FromArgb(249, 253, 255);
            this.tgv技术标定性评审表.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.tgv技术标定性评审表.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgv技术标定性评审表.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.tgv技术标定性评审表.BackgroundColor = Color.FromArgb(249, 253, 255);
            this.tgv技术标定性评审表.BorderStyle = BorderStyle.None;
            this.tgv技术标定性评审表.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = Color.FromArgb(213, 226, 242);
            dataGridViewCellStyle11.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            this.tgv技术标定性评审表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.tgv技术标定性评审表.ColumnHeadersHeight = 30;
            this.tgv技术标定性评审表.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgv技术标定性评审表.Columns.AddRange(new DataGridViewColumn[] {
            this.col4_序号,
            this.col4_评审因素,
            this.col4_评审标准});
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = Color.FromArgb(240, 247, 254);
            dataGridViewCellStyle12.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            this.tgv技术标定性评审表.DefaultCellStyle = dataGridViewCellStyle12;
            this.tgv技术标定性评审表.Dock = DockStyle.Fill;
            this.tgv技术标定性评审表.EnableHeadersVisualStyles = false;
            this.tgv技术标定性评审表.HeaderBackColor = Color.FromArgb(213, 226, 242);
            this.tgv技术标定性评审表.HeaderForeColor = Color.Black;
            this.tgv技术标定性评审表.ImageList = null;
            this.tgv技术标定性评审表.IsFullRowSelect = false;
            this.tgv技术标定性评审表.Location = new Point(0, 0);
            this.tgv技术标定性评审表.Margin = new Padding(0);
            this.tgv技术标定性评审表.Name = "tgv技术标定性评审表";
            this.tgv技术标定性评审表.ReadOnly = true;
            this.tgv技术标定性评审表.RowHeadersVisible = false;
            this.tgv技术标定性评审表.SelectedRowBackColor = Color.LightSkyBlue;
            this.tgv技术标定性评审表.Size = new Size(680, 469);
            this.tgv技术标定性评审表.TabIndex = 4;
            // 
            // tp商务标定性评审表
            // 
            this.tp商务标定性评审表.Controls.Add(this.tgv商务标定性评审表);
            this.tp商务标定性评审表.Location = new Point(4, 26);
            this.tp商务标定性评审表.Margin = new Padding(0);
            this.tp商务标定性评审表.Name = "tp商务标定性评审表";
            this.tp商务标定性评审表.Size = new Size(680, 469);
            this.tp商务标定性评审表.TabIndex = 5;
            this.tp商务标定性评审表.Text = "商务标评审";
            this.tp商务标定性评审表.UseVisualStyleBackColor = true;
            // 
            // tgv商务标定性评审表
            // 
            this.tgv商务标定性评审表.AllowUserToAddRows = false;
            this.tgv商务标定性评审表.AllowUserToDeleteRows = false;
            this.tgv商务标定性评审表.AlternatingRowBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle13.BackColor = Color.FromArgb(249, 253, 255);
            this.tgv商务标定性评审表.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.tgv商务标定性评审表.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgv商务标定性评审表.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.tgv商务标定性评审表.BackgroundColor = Color.FromArgb(249, 253, 255);
            this.tgv商务标定性评审表.BorderStyle = BorderStyle.None;
            this.tgv商务标定性评审表.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = Color.FromArgb(213, 226, 242);
            dataGridViewCellStyle14.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            this.tgv商务标定性评审表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.tgv商务标定性评审表.ColumnHeadersHeight = 30;
            this.tgv商务标定性评审表.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgv商务标定性评审表.Columns.AddRange(new DataGridViewColumn[] {
            this.col5_序号,
            this.col5_评审因素,
            this.col5_评审标准});
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = Color.FromArgb(240, 247, 254);
            dataGridViewCellStyle15.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = DataGridViewTriState.True;
            this.tgv商务标定性评审表.DefaultCellStyle = dataGridViewCellStyle15;
            this.tgv商务标定性评审表.Dock = DockStyle.Fill;
            this.tgv商务标定性评审表.EnableHeadersVisualStyles = false;
            this.tgv商务标定性评审表.HeaderBackColor = Color.FromArgb(213, 226, 242);
            this.tgv商务标定性评审表.HeaderForeColor = Color.Black;
            this.tgv商务标定性评审表.ImageList = null;
            this.tgv商务标定性评审表.IsFullRowSelect = false;
            this.tgv商务标定性评审表.Location = new Point(0, 0);
            this.tgv商务标定性评审表.Margin = new Padding(0);
            this.tgv商务标定性评审表.Name = "tgv商务标定性评审表";
            this.tgv商务标定性评审表.ReadOnly = true;
            this.tgv商务标定性评审表.RowHeadersVisible = false;
            this.tgv商务标定性评审表.SelectedRowBackColor = Color.LightSkyBlue;
            this.tgv商务标定性评审表.Size = new Size(680, 469);
            this.tgv商务标定性评审表.TabIndex = 4;
            // 
            // tp最低投标价评审标准
            // 
            this.tp最低投标价评审标准.Controls.Add(this.tgv最低投标价评审标准);
            this.tp最低投标价评审标准.Location = new Point(4, 26);
            this.tp最低投标价评审标准.Margin = new Padding(0);
            this.tp最低投标价评审标准.Name = "tp最低投标价评审标准";
            this.tp最低投标价评审标准.Size = new Size(680, 469);
            this.tp最低投标价评审标准.TabIndex = 2;
            this.tp最低投标价评审标准.Text = "经评审最低投标价评审";
            this.tp最低投标价评审标准.UseVisualStyleBackColor = true;
            // 
            // tgv最低投标价评审标准
            // 
            this.tgv最低投标价评审标准.AllowUserToAddRows = false;
            this.tgv最低投标价评审标准.AllowUserToDeleteRows = false;
            this.tgv最低投标价评审标准.AlternatingRowBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle16.BackColor = Color.FromArgb(249, 253, 255);
            this.tgv最低投标价评审标准.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.tgv最低投标价评审标准.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgv最低投标价评审标准.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.tgv最低投标价评审标准.BackgroundColor = Color.FromArgb(249, 253, 255);
            this.tgv最低投标价评审标准.BorderStyle = BorderStyle.None;
            this.tgv最低投标价评审标准.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = Color.FromArgb(213, 226, 242);
            dataGridViewCellStyle17.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.True;
            this.tgv最低投标价评审标准.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.tgv最低投标价评审标准.ColumnHeadersHeight = 30;
            this.tgv最低投标价评审标准.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgv最低投标价评审标准.Columns.AddRange(new DataGridViewColumn[] {
            this.col6_序号,
            this.col6_评审因素,
            this.col6_评审标准,
            this.col6_偏离范围,
            this.col6_备注,
            this.col6_偏离类型});
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = Color.FromArgb(240, 247, 254);
            dataGridViewCellStyle18.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.True;
            this.tgv最低投标价评审标准.DefaultCellStyle = dataGridViewCellStyle18;
            this.tgv最低投标价评审标准.Dock = DockStyle.Fill;
            this.tgv最低投标价评审标准.EnableHeadersVisualStyles = false;
            this.tgv最低投标价评审标准.HeaderBackColor = Color.FromArgb(213, 226, 242);
            this.tgv最低投标价评审标准.HeaderForeColor = Color.Black;
            this.tgv最低投标价评审标准.ImageList = null;
            this.tgv最低投标价评审标准.IsFullRowSelect = false;
            this.tgv最低投标价评审标准.Location = new Point(0, 0);
            this.tgv最低投标价评审标准.Margin = new Padding(0);
            this.tgv最低投标价评审标准.Name = "tgv最低投标价评审标准";
            this.tgv最低投标价评审标准.ReadOnly = true;
            this.tgv最低投标价评审标准.RowHeadersVisible = false;
            this.tgv最低投标价评审标准.SelectedRowBackColor = Color.LightSkyBlue;
            this.tgv最低投标价评审标准.Size = new Size(680, 469);
            this.tgv最低投标价评审标准.TabIndex = 6;
            // 
            // col1_序号
            // 
            this.col1_序号.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col1_序号.DefaultCellStyle = dataGridViewCellStyle19;
            this.col1_序号.DefaultNodeImage = null;
            this.col1_序号.HeaderText = "序号";
            this.col1_序号.Name = "col1_序号";
            this.col1_序号.ReadOnly = true;
            this.col1_序号.Resizable = DataGridViewTriState.True;
            this.col1_序号.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col1_序号.Width = 90;
            // 
            // col1_评审因素
            // 
            this.col1_评审因素.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.WrapMode = DataGridViewTriState.True;
            this.col1_评审因素.DefaultCellStyle = dataGridViewCellStyle20;
            this.col1_评审因素.FillWeight = 60F;
            this.col1_评审因素.HeaderText = "项目名称";
            this.col1_评审因素.Name = "col1_评审因素";
            this.col1_评审因素.ReadOnly = true;
            this.col1_评审因素.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col1_评审标准
            // 
            this.col1_评审标准.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.WrapMode = DataGridViewTriState.True;
            this.col1_评审标准.DefaultCellStyle = dataGridViewCellStyle21;
            this.col1_评审标准.FillWeight = 40F;
            this.col1_评审标准.HeaderText = "投标须知条款号";
            this.col1_评审标准.Name = "col1_评审标准";
            this.col1_评审标准.ReadOnly = true;
            this.col1_评审标准.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col2_序号
            // 
            this.col2_序号.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col2_序号.DefaultCellStyle = dataGridViewCellStyle22;
            this.col2_序号.DefaultNodeImage = null;
            this.col2_序号.HeaderText = "序号";
            this.col2_序号.Name = "col2_序号";
            this.col2_序号.ReadOnly = true;
            this.col2_序号.Resizable = DataGridViewTriState.True;
            this.col2_序号.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col2_序号.Width = 90;
            // 
            // col2_评审因素
            // 
            this.col2_评审因素.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.WrapMode = DataGridViewTriState.True;
            this.col2_评审因素.DefaultCellStyle = dataGridViewCellStyle23;
            this.col2_评审因素.FillWeight = 60F;
            this.col2_评审因素.HeaderText = "项目名称";
            this.col2_评审因素.Name = "col2_评审因素";
            this.col2_评审因素.ReadOnly = true;
            this.col2_评审因素.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col2_评审标准
            // 
            this.col2_评审标准.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.WrapMode = DataGridViewTriState.True;
            this.col2_评审标准.DefaultCellStyle = dataGridViewCellStyle24;
            this.col2_评审标准.FillWeight = 40F;
            this.col2_评审标准.HeaderText = "投标须知条款号";
            this.col2_评审标准.Name = "col2_评审标准";
            this.col2_评审标准.ReadOnly = true;
            this.col2_评审标准.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col3_序号
            // 
            this.col3_序号.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col3_序号.DefaultCellStyle = dataGridViewCellStyle25;
            this.col3_序号.DefaultNodeImage = null;
            this.col3_序号.HeaderText = "序号";
            this.col3_序号.Name = "col3_序号";
            this.col3_序号.ReadOnly = true;
            this.col3_序号.Resizable = DataGridViewTriState.True;
            this.col3_序号.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col3_序号.Width = 90;
            // 
            // col3_评审因素
            // 
            this.col3_评审因素.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.WrapMode = DataGridViewTriState.True;
            this.col3_评审因素.DefaultCellStyle = dataGridViewCellStyle26;
            this.col3_评审因素.FillWeight = 40F;
            this.col3_评审因素.HeaderText = "评审项目";
            this.col3_评审因素.Name = "col3_评审因素";
            this.col3_评审因素.ReadOnly = true;
            this.col3_评审因素.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col3_评审标准
            // 
            this.col3_评审标准.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.WrapMode = DataGridViewTriState.True;
            this.col3_评审标准.DefaultCellStyle = dataGridViewCellStyle27;
            this.col3_评审标准.FillWeight = 60F;
            this.col3_评审标准.HeaderText = "评审子项与评审标准";
            this.col3_评审标准.Name = "col3_评审标准";
            this.col3_评审标准.ReadOnly = true;
            this.col3_评审标准.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col4_序号
            // 
            this.col4_序号.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col4_序号.DefaultCellStyle = dataGridViewCellStyle28;
            this.col4_序号.DefaultNodeImage = null;
            this.col4_序号.HeaderText = "序号";
            this.col4_序号.Name = "col4_序号";
            this.col4_序号.ReadOnly = true;
            this.col4_序号.Resizable = DataGridViewTriState.True;
            this.col4_序号.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col4_序号.Width = 90;
            // 
            // col4_评审因素
            // 
            this.col4_评审因素.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.WrapMode = DataGridViewTriState.True;
            this.col4_评审因素.DefaultCellStyle = dataGridViewCellStyle29;
            this.col4_评审因素.FillWeight = 40F;
            this.col4_评审因素.HeaderText = "评审项目";
            this.col4_评审因素.Name = "col4_评审因素";
            this.col4_评审因素.ReadOnly = true;
            this.col4_评审因素.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col4_评审标准
            // 
            this.col4_评审标准.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.WrapMode = DataGridViewTriState.True;
            this.col4_评审标准.DefaultCellStyle = dataGridViewCellStyle30;
            this.col4_评审标准.FillWeight = 60F;
            this.col4_评审标准.HeaderText = "评审子项与评审标准";
            this.col4_评审标准.Name = "col4_评审标准";
            this.col4_评审标准.ReadOnly = true;
            this.col4_评审标准.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col5_序号
            // 
            this.col5_序号.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col5_序号.DefaultCellStyle = dataGridViewCellStyle31;
            this.col5_序号.DefaultNodeImage = null;
            this.col5_序号.HeaderText = "序号";
            this.col5_序号.Name = "col5_序号";
            this.col5_序号.ReadOnly = true;
            this.col5_序号.Resizable = DataGridViewTriState.True;
            this.col5_序号.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col5_序号.Width = 90;
            // 
            // col5_评审因素
            // 
            this.col5_评审因素.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.WrapMode = DataGridViewTriState.True;
            this.col5_评审因素.DefaultCellStyle = dataGridViewCellStyle32;
            this.col5_评审因素.FillWeight = 40F;
            this.col5_评审因素.HeaderText = "评审项目";
            this.col5_评审因素.Name = "col5_评审因素";
            this.col5_评审因素.ReadOnly = true;
            this.col5_评审因素.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col5_评审标准
            // 
            this.col5_评审标准.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.WrapMode = DataGridViewTriState.True;
            this.col5_评审标准.DefaultCellStyle = dataGridViewCellStyle33;
            this.col5_评审标准.FillWeight = 60F;
            this.col5_评审标准.HeaderText = "评审子项与评审标准";
            this.col5_评审标准.Name = "col5_评审标准";
            this.col5_评审标准.ReadOnly = true;
            this.col5_评审标准.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col6_序号
            // 
            this.col6_序号.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col6_序号.DefaultCellStyle = dataGridViewCellStyle34;
            this.col6_序号.DefaultNodeImage = null;
            this.col6_序号.HeaderText = "序号";
            this.col6_序号.Name = "col6_序号";
            this.col6_序号.ReadOnly = true;
            this.col6_序号.Resizable = DataGridViewTriState.True;
            this.col6_序号.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col6_序号.Width = 90;
            // 
            // col6_评审因素
            // 
            this.col6_评审因素.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle35.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle35.WrapMode = DataGridViewTriState.True;
            this.col6_评审因素.DefaultCellStyle = dataGridViewCellStyle35;
            this.col6_评审因素.FillWeight = 25F;
            this.col6_评审因素.HeaderText = "允许偏离的评审项目";
            this.col6_评审因素.MinimumWidth = 100;
            this.col6_评审因素.Name = "col6_评审因素";
            this.col6_评审因素.ReadOnly = true;
            this.col6_评审因素.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col6_评审标准
            // 
            this.col6_评审标准.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle36.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.WrapMode = DataGridViewTriState.True;
            this.col6_评审标准.DefaultCellStyle = dataGridViewCellStyle36;
            this.col6_评审标准.HeaderText = "允许偏离的评审内容";
            this.col6_评审标准.MinimumWidth = 100;
            this.col6_评审标准.Name = "col6_评审标准";
            this.col6_评审标准.ReadOnly = true;
            this.col6_评审标准.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col6_评审标准.Width = 140;
            // 
            // col6_偏离范围
            // 
            this.col6_偏离范围.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle37.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.WrapMode = DataGridViewTriState.True;
            this.col6_偏离范围.DefaultCellStyle = dataGridViewCellStyle37;
            this.col6_偏离范围.FillWeight = 25F;
            this.col6_偏离范围.HeaderText = "偏离范围";
            this.col6_偏离范围.MinimumWidth = 100;
            this.col6_偏离范围.Name = "col6_偏离范围";
            this.col6_偏离范围.ReadOnly = true;
            this.col6_偏离范围.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col6_备注
            // 
            this.col6_备注.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle38.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.WrapMode = DataGridViewTriState.True;
            this.col6_备注.DefaultCellStyle = dataGridViewCellStyle38;
            this.col6_备注.FillWeight = 25F;
            this.col6_备注.HeaderText = "备注";
            this.col6_备注.MinimumWidth = 100;
            this.col6_备注.Name = "col6_备注";
            this.col6_备注.ReadOnly = true;
            this.col6_备注.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col6_偏离类型
            // 
            this.col6_偏离类型.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle39.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle39.WrapMode = DataGridViewTriState.True;
            this.col6_偏离类型.DefaultCellStyle = dataGridViewCellStyle39;
            this.col6_偏离类型.HeaderText = "偏离类型";
            this.col6_偏离类型.Name = "col6_偏离类型";
            this.col6_偏离类型.ReadOnly = true;
            this.col6_偏离类型.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col6_偏离类型.Width = 90;
            // 
            // EvalItemUCtl_HW
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tab评审项目);
            this.Name = "EvalItemUCtl_HW";
            this.Size = new Size(688, 499);
            this.tab评审项目.ResumeLayout(false);
            this.tp技术标资信标初步审查项目表.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgv技术资信初步审查表)).EndInit();
            this.tp商务标初步审查项目表.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgv商务标初步审查表)).EndInit();
            this.tp资信标定性评审表.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgv资信标定性评审表)).EndInit();
            this.tp技术标定性评审表.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgv技术标定性评审表)).EndInit();
            this.tp商务标定性评审表.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgv商务标定性评审表)).EndInit();
            this.tp最低投标价评审标准.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgv最低投标价评审标准)).EndInit();
            this.ResumeLayout(false);
        }

        private TabControlEx tab评审项目;
        private TabPage tp技术标定性评审表;
        private TabPage tp资信标定性评审表;
        private TabPage tp最低投标价评审标准;
        private TabPage tp技术标资信标初步审查项目表;
        private TabPage tp商务标初步审查项目表;
        private TabPage tp商务标定性评审表;
        private TreeGridView tgv资信标定性评审表;
        private TreeGridView tgv技术标定性评审表;
        private TreeGridView tgv商务标定性评审表;
        private TreeGridView tgv最低投标价评审标准;
        private TreeGridView tgv技术资信初步审查表;
        private TreeGridView tgv商务标初步审查表;
        private TreeGridColumn col1_序号;
        private DataGridViewTextBoxColumn col1_评审因素;
        private DataGridViewTextBoxColumn col1_评审标准;
        private TreeGridColumn col2_序号;
        private DataGridViewTextBoxColumn col2_评审因素;
        private DataGridViewTextBoxColumn col2_评审标准;
        private TreeGridColumn col3_序号;
        private DataGridViewTextBoxColumn col3_评审因素;
        private DataGridViewTextBoxColumn col3_评审标准;
        private TreeGridColumn col4_序号;
        private DataGridViewTextBoxColumn col4_评审因素;
        private DataGridViewTextBoxColumn col4_评审标准;
        private TreeGridColumn col5_序号;
        private DataGridViewTextBoxColumn col5_评审因素;
        private DataGridViewTextBoxColumn col5_评审标准;
        private TreeGridColumn col6_序号;
        private DataGridViewTextBoxColumn col6_评审因素;
        private DataGridViewTextBoxColumn col6_评审标准;
        private DataGridViewTextBoxColumn col6_偏离范围;
        private DataGridViewTextBoxColumn col6_备注;
        private DataGridViewTextBoxColumn col6_偏离类型;

        #endregion

    }
}
