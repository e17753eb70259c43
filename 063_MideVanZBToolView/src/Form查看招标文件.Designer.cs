namespace MideVan.ZBTool.View.深圳.建设工程
{
    partial class Form查看招标文件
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form查看招标文件));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabProject = new MideVan.Common.TabControlEx();
            this.tp工程信息摘要 = new System.Windows.Forms.TabPage();
            this.tp招标文件 = new System.Windows.Forms.TabPage();
            this.pdfViewer = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn导出招标文件 = new System.Windows.Forms.Button();
            this.tp评审项目 = new System.Windows.Forms.TabPage();
            this.tp评审项目2 = new System.Windows.Forms.TabPage();
            this.tab评审项目 = new MideVan.Common.TabControlEx();
            this.tp投标文件目录 = new System.Windows.Forms.TabPage();
            this.tab投标文件目录 = new MideVan.Common.TabControlEx();
            this.tp评标报告格式 = new System.Windows.Forms.TabPage();
            this.pv评标报告格式 = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.tp评审项目3 = new System.Windows.Forms.TabPage();
            this.wb评审项目 = new System.Windows.Forms.WebBrowser();
            this.tp招标情况介绍 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl签名信息 = new System.Windows.Forms.Label();
            this.tgv技术标明标 = new MideVan.Common.TreeGridView();
            this.col技术标明标_目录编号 = new MideVan.Common.TreeGridColumn();
            this.col技术标明标_目录名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col技术标明标_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col技术标明标_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tgv技术标暗标 = new MideVan.Common.TreeGridView();
            this.col技术标暗标_目录编号 = new MideVan.Common.TreeGridColumn();
            this.col技术标暗标_目录名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col技术标暗标_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col技术标暗标_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tgv资信标 = new MideVan.Common.TreeGridView();
            this.col资信标_目录编号 = new MideVan.Common.TreeGridColumn();
            this.col资信标_目录名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col资信标_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col资信标_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tgv商务标 = new MideVan.Common.TreeGridView();
            this.col商务标_目录编号 = new MideVan.Common.TreeGridColumn();
            this.col商务标_目录名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col商务标_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col商务标_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tgv投标函 = new MideVan.Common.TreeGridView();
            this.col投标函_目录编号 = new MideVan.Common.TreeGridColumn();
            this.col投标函_目录名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col投标函_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col投标函_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tgv资格审查文件 = new MideVan.Common.TreeGridView();
            this.col资格审查文件_目录编号 = new MideVan.Common.TreeGridColumn();
            this.col资格审查文件_目录名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col资格审查文件_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col资格审查文件_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_目录编号 = new MideVan.Common.TreeGridColumn();
            this.col_目录名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_对应评审因素 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.evalItemUCtl_SG1 = new MideVan.UserControls标书编制工具.深圳.建设工程.EvalItemUCtl_SGOld();
            this.tabProject.SuspendLayout();
            this.tp招标文件.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pdfViewer)).BeginInit();
            this.panel1.SuspendLayout();
            this.tp评审项目2.SuspendLayout();
            this.tp投标文件目录.SuspendLayout();
            this.tp评标报告格式.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv评标报告格式)).BeginInit();
            this.tp评审项目3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgv技术标明标)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgv技术标暗标)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgv资信标)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgv商务标)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgv投标函)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgv资格审查文件)).BeginInit();
            this.SuspendLayout();
            // 
            // tabProject
            // 
            this.tabProject.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tabProject.Controls.Add(this.tp工程信息摘要);
            this.tabProject.Controls.Add(this.tp招标文件);
            this.tabProject.Controls.Add(this.tp评审项目);
            this.tabProject.Controls.Add(this.tp评审项目2);
            this.tabProject.Controls.Add(this.tp投标文件目录);
            this.tabProject.Controls.Add(this.tp评标报告格式);
            this.tabProject.Controls.Add(this.tp评审项目3);
            this.tabProject.Controls.Add(this.tp招标情况介绍);
            this.tabProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabProject.HeaderFont = new System.Drawing.Font("宋体", 9F);
            this.tabProject.Location = new System.Drawing.Point(0, 110);
            this.tabProject.Margin = new System.Windows.Forms.Padding(0);
            this.tabProject.Name = "tabProject";
            this.tabProject.SelectedIndex = 0;
            this.tabProject.Size = new System.Drawing.Size(962, 505);
            this.tabProject.TabIndex = 1;
            this.tabProject.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabProject_Selecting);
            // 
            // tp工程信息摘要
            // 
            this.tp工程信息摘要.Location = new System.Drawing.Point(4, 26);
            this.tp工程信息摘要.Name = "tp工程信息摘要";
            this.tp工程信息摘要.Size = new System.Drawing.Size(954, 475);
            this.tp工程信息摘要.TabIndex = 6;
            this.tp工程信息摘要.Text = "工程信息摘要";
            this.tp工程信息摘要.UseVisualStyleBackColor = true;
            // 
            // tp招标文件
            // 
            this.tp招标文件.Controls.Add(this.pdfViewer);
            this.tp招标文件.Controls.Add(this.panel1);
            this.tp招标文件.Location = new System.Drawing.Point(4, 26);
            this.tp招标文件.Name = "tp招标文件";
            this.tp招标文件.Size = new System.Drawing.Size(954, 475);
            this.tp招标文件.TabIndex = 2;
            this.tp招标文件.Text = "招标文件";
            this.tp招标文件.UseVisualStyleBackColor = true;
            // 
            // pdfViewer
            // 
            this.pdfViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfViewer.Enabled = true;
            this.pdfViewer.Location = new System.Drawing.Point(0, 35);
            this.pdfViewer.Name = "pdfViewer";
            this.pdfViewer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pdfViewer.OcxState")));
            this.pdfViewer.Size = new System.Drawing.Size(954, 440);
            this.pdfViewer.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn导出招标文件);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(954, 35);
            this.panel1.TabIndex = 1;
            // 
            // btn导出招标文件
            // 
            this.btn导出招标文件.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn导出招标文件.Location = new System.Drawing.Point(23, 3);
            this.btn导出招标文件.Name = "btn导出招标文件";
            this.btn导出招标文件.Size = new System.Drawing.Size(94, 29);
            this.btn导出招标文件.TabIndex = 1;
            this.btn导出招标文件.Text = "导出招标文件";
            this.btn导出招标文件.UseVisualStyleBackColor = true;
            this.btn导出招标文件.Click += new System.EventHandler(this.btn导出招标文件_Click);
            // 
            // tp评审项目
            // 
            this.tp评审项目.Location = new System.Drawing.Point(4, 26);
            this.tp评审项目.Name = "tp评审项目";
            this.tp评审项目.Size = new System.Drawing.Size(954, 475);
            this.tp评审项目.TabIndex = 5;
            this.tp评审项目.Text = "评审项目";
            this.tp评审项目.UseVisualStyleBackColor = true;
            // 
            // tp评审项目2
            // 
            this.tp评审项目2.Controls.Add(this.tab评审项目);
            this.tp评审项目2.Location = new System.Drawing.Point(4, 26);
            this.tp评审项目2.Name = "tp评审项目2";
            this.tp评审项目2.Size = new System.Drawing.Size(954, 475);
            this.tp评审项目2.TabIndex = 9;
            this.tp评审项目2.Text = "评审项目";
            this.tp评审项目2.UseVisualStyleBackColor = true;
            // 
            // tab评审项目
            // 
            this.tab评审项目.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tab评审项目.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab评审项目.HeaderFont = new System.Drawing.Font("宋体", 9F);
            this.tab评审项目.Location = new System.Drawing.Point(0, 0);
            this.tab评审项目.Name = "tab评审项目";
            this.tab评审项目.SelectedIndex = 0;
            this.tab评审项目.Size = new System.Drawing.Size(954, 475);
            this.tab评审项目.TabIndex = 1;
            // 
            // tp投标文件目录
            // 
            this.tp投标文件目录.Controls.Add(this.tab投标文件目录);
            this.tp投标文件目录.Location = new System.Drawing.Point(4, 26);
            this.tp投标文件目录.Name = "tp投标文件目录";
            this.tp投标文件目录.Size = new System.Drawing.Size(954, 475);
            this.tp投标文件目录.TabIndex = 7;
            this.tp投标文件目录.Text = "投标文件构成";
            this.tp投标文件目录.UseVisualStyleBackColor = true;
            // 
            // tab投标文件目录
            // 
            this.tab投标文件目录.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tab投标文件目录.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab投标文件目录.HeaderFont = new System.Drawing.Font("宋体", 9F);
            this.tab投标文件目录.Location = new System.Drawing.Point(0, 0);
            this.tab投标文件目录.Name = "tab投标文件目录";
            this.tab投标文件目录.SelectedIndex = 0;
            this.tab投标文件目录.Size = new System.Drawing.Size(954, 475);
            this.tab投标文件目录.TabIndex = 2;
            // 
            // tp评标报告格式
            // 
            this.tp评标报告格式.Controls.Add(this.pv评标报告格式);
            this.tp评标报告格式.Location = new System.Drawing.Point(4, 26);
            this.tp评标报告格式.Name = "tp评标报告格式";
            this.tp评标报告格式.Size = new System.Drawing.Size(954, 475);
            this.tp评标报告格式.TabIndex = 8;
            this.tp评标报告格式.Text = "评标报告格式";
            this.tp评标报告格式.UseVisualStyleBackColor = true;
            // 
            // pv评标报告格式
            // 
            this.pv评标报告格式.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pv评标报告格式.Enabled = true;
            this.pv评标报告格式.Location = new System.Drawing.Point(0, 0);
            this.pv评标报告格式.Name = "pv评标报告格式";
            this.pv评标报告格式.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pv评标报告格式.OcxState")));
            this.pv评标报告格式.Size = new System.Drawing.Size(954, 475);
            this.pv评标报告格式.TabIndex = 10;
            this.pv评标报告格式.Tag = "ZBWJ.pdf";
            // 
            // tp评审项目3
            // 
            this.tp评审项目3.Controls.Add(this.wb评审项目);
            this.tp评审项目3.Location = new System.Drawing.Point(4, 26);
            this.tp评审项目3.Name = "tp评审项目3";
            this.tp评审项目3.Size = new System.Drawing.Size(954, 475);
            this.tp评审项目3.TabIndex = 10;
            this.tp评审项目3.Text = "评审项目";
            this.tp评审项目3.UseVisualStyleBackColor = true;
            // 
            // wb评审项目
            // 
            this.wb评审项目.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb评审项目.Location = new System.Drawing.Point(0, 0);
            this.wb评审项目.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb评审项目.Name = "wb评审项目";
            this.wb评审项目.Size = new System.Drawing.Size(954, 475);
            this.wb评审项目.TabIndex = 0;
            // 
            // tp招标情况介绍
            // 
            this.tp招标情况介绍.Location = new System.Drawing.Point(4, 26);
            this.tp招标情况介绍.Name = "tp招标情况介绍";
            this.tp招标情况介绍.Size = new System.Drawing.Size(954, 475);
            this.tp招标情况介绍.TabIndex = 11;
            this.tp招标情况介绍.Text = "招标情况介绍";
            this.tp招标情况介绍.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbl签名信息);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(962, 110);
            this.panel2.TabIndex = 1;
            // 
            // lbl签名信息
            // 
            this.lbl签名信息.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl签名信息.AutoSize = true;
            this.lbl签名信息.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl签名信息.Location = new System.Drawing.Point(20, 10);
            this.lbl签名信息.Name = "lbl签名信息";
            this.lbl签名信息.Size = new System.Drawing.Size(53, 20);
            this.lbl签名信息.TabIndex = 0;
            this.lbl签名信息.Text = "label3";
            // 
            // tgv技术标明标
            // 
            this.tgv技术标明标.AllowUserToAddRows = false;
            this.tgv技术标明标.AllowUserToDeleteRows = false;
            this.tgv技术标明标.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgv技术标明标.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tgv技术标明标.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgv技术标明标.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgv技术标明标.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgv技术标明标.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgv技术标明标.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv技术标明标.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.tgv技术标明标.ColumnHeadersHeight = 30;
            this.tgv技术标明标.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgv技术标明标.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col技术标明标_目录编号,
            this.col技术标明标_目录名称,
            this.col技术标明标_PageCount,
            this.col技术标明标_Ord});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv技术标明标.DefaultCellStyle = dataGridViewCellStyle3;
            this.tgv技术标明标.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgv技术标明标.EnableHeadersVisualStyles = false;
            this.tgv技术标明标.HeaderBackColor = System.Drawing.Color.White;
            this.tgv技术标明标.HeaderForeColor = System.Drawing.Color.Black;
            this.tgv技术标明标.ImageList = null;
            this.tgv技术标明标.IsFullRowSelect = false;
            this.tgv技术标明标.Location = new System.Drawing.Point(0, 0);
            this.tgv技术标明标.Margin = new System.Windows.Forms.Padding(0);
            this.tgv技术标明标.MultiSelect = false;
            this.tgv技术标明标.Name = "tgv技术标明标";
            this.tgv技术标明标.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv技术标明标.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.tgv技术标明标.RowHeadersVisible = false;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv技术标明标.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.tgv技术标明标.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
            this.tgv技术标明标.Size = new System.Drawing.Size(894, 423);
            this.tgv技术标明标.TabIndex = 20;
            this.tgv技术标明标.Tag = "技术标明标目录.xml";
            // 
            // col技术标明标_目录编号
            // 
            this.col技术标明标_目录编号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col技术标明标_目录编号.DefaultNodeImage = null;
            this.col技术标明标_目录编号.HeaderText = "目录编号";
            this.col技术标明标_目录编号.Name = "col技术标明标_目录编号";
            this.col技术标明标_目录编号.ReadOnly = true;
            this.col技术标明标_目录编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col技术标明标_目录编号.Width = 120;
            // 
            // col技术标明标_目录名称
            // 
            this.col技术标明标_目录名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col技术标明标_目录名称.HeaderText = "目录名称";
            this.col技术标明标_目录名称.Name = "col技术标明标_目录名称";
            this.col技术标明标_目录名称.ReadOnly = true;
            this.col技术标明标_目录名称.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col技术标明标_目录名称.Width = 400;
            // 
            // col技术标明标_PageCount
            // 
            this.col技术标明标_PageCount.HeaderText = "PageCount";
            this.col技术标明标_PageCount.Name = "col技术标明标_PageCount";
            this.col技术标明标_PageCount.ReadOnly = true;
            this.col技术标明标_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col技术标明标_PageCount.Visible = false;
            // 
            // col技术标明标_Ord
            // 
            this.col技术标明标_Ord.HeaderText = "Ord";
            this.col技术标明标_Ord.Name = "col技术标明标_Ord";
            this.col技术标明标_Ord.ReadOnly = true;
            this.col技术标明标_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col技术标明标_Ord.Visible = false;
            // 
            // tgv技术标暗标
            // 
            this.tgv技术标暗标.AllowUserToAddRows = false;
            this.tgv技术标暗标.AllowUserToDeleteRows = false;
            this.tgv技术标暗标.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgv技术标暗标.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.tgv技术标暗标.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgv技术标暗标.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgv技术标暗标.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgv技术标暗标.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgv技术标暗标.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv技术标暗标.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.tgv技术标暗标.ColumnHeadersHeight = 30;
            this.tgv技术标暗标.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgv技术标暗标.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col技术标暗标_目录编号,
            this.col技术标暗标_目录名称,
            this.col技术标暗标_PageCount,
            this.col技术标暗标_Ord});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv技术标暗标.DefaultCellStyle = dataGridViewCellStyle8;
            this.tgv技术标暗标.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgv技术标暗标.EnableHeadersVisualStyles = false;
            this.tgv技术标暗标.HeaderBackColor = System.Drawing.Color.White;
            this.tgv技术标暗标.HeaderForeColor = System.Drawing.Color.Black;
            this.tgv技术标暗标.ImageList = null;
            this.tgv技术标暗标.IsFullRowSelect = false;
            this.tgv技术标暗标.Location = new System.Drawing.Point(0, 0);
            this.tgv技术标暗标.Margin = new System.Windows.Forms.Padding(0);
            this.tgv技术标暗标.MultiSelect = false;
            this.tgv技术标暗标.Name = "tgv技术标暗标";
            this.tgv技术标暗标.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv技术标暗标.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.tgv技术标暗标.RowHeadersVisible = false;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv技术标暗标.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.tgv技术标暗标.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
            this.tgv技术标暗标.Size = new System.Drawing.Size(178, 0);
            this.tgv技术标暗标.TabIndex = 19;
            this.tgv技术标暗标.Tag = "技术标暗标目录.xml";
            // 
            // col技术标暗标_目录编号
            // 
            this.col技术标暗标_目录编号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col技术标暗标_目录编号.DefaultNodeImage = null;
            this.col技术标暗标_目录编号.HeaderText = "目录编号";
            this.col技术标暗标_目录编号.Name = "col技术标暗标_目录编号";
            this.col技术标暗标_目录编号.ReadOnly = true;
            this.col技术标暗标_目录编号.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col技术标暗标_目录编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col技术标暗标_目录编号.Width = 120;
            // 
            // col技术标暗标_目录名称
            // 
            this.col技术标暗标_目录名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col技术标暗标_目录名称.HeaderText = "目录名称";
            this.col技术标暗标_目录名称.Name = "col技术标暗标_目录名称";
            this.col技术标暗标_目录名称.ReadOnly = true;
            this.col技术标暗标_目录名称.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col技术标暗标_目录名称.Width = 400;
            // 
            // col技术标暗标_PageCount
            // 
            this.col技术标暗标_PageCount.HeaderText = "PageCount";
            this.col技术标暗标_PageCount.Name = "col技术标暗标_PageCount";
            this.col技术标暗标_PageCount.ReadOnly = true;
            this.col技术标暗标_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col技术标暗标_PageCount.Visible = false;
            // 
            // col技术标暗标_Ord
            // 
            this.col技术标暗标_Ord.HeaderText = "Ord";
            this.col技术标暗标_Ord.Name = "col技术标暗标_Ord";
            this.col技术标暗标_Ord.ReadOnly = true;
            this.col技术标暗标_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col技术标暗标_Ord.Visible = false;
            // 
            // tgv资信标
            // 
            this.tgv资信标.AllowUserToAddRows = false;
            this.tgv资信标.AllowUserToDeleteRows = false;
            this.tgv资信标.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgv资信标.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.tgv资信标.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgv资信标.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgv资信标.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgv资信标.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgv资信标.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv资信标.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.tgv资信标.ColumnHeadersHeight = 30;
            this.tgv资信标.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgv资信标.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col资信标_目录编号,
            this.col资信标_目录名称,
            this.col资信标_PageCount,
            this.col资信标_Ord});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv资信标.DefaultCellStyle = dataGridViewCellStyle13;
            this.tgv资信标.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgv资信标.EnableHeadersVisualStyles = false;
            this.tgv资信标.HeaderBackColor = System.Drawing.Color.White;
            this.tgv资信标.HeaderForeColor = System.Drawing.Color.Black;
            this.tgv资信标.ImageList = null;
            this.tgv资信标.IsFullRowSelect = false;
            this.tgv资信标.Location = new System.Drawing.Point(0, 0);
            this.tgv资信标.Margin = new System.Windows.Forms.Padding(0);
            this.tgv资信标.MultiSelect = false;
            this.tgv资信标.Name = "tgv资信标";
            this.tgv资信标.ReadOnly = true;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv资信标.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.tgv资信标.RowHeadersVisible = false;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv资信标.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.tgv资信标.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
            this.tgv资信标.Size = new System.Drawing.Size(178, 0);
            this.tgv资信标.TabIndex = 20;
            this.tgv资信标.Tag = "资信标目录.xml";
            // 
            // col资信标_目录编号
            // 
            this.col资信标_目录编号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col资信标_目录编号.DefaultNodeImage = null;
            this.col资信标_目录编号.HeaderText = "目录编号";
            this.col资信标_目录编号.Name = "col资信标_目录编号";
            this.col资信标_目录编号.ReadOnly = true;
            this.col资信标_目录编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col资信标_目录编号.Width = 120;
            // 
            // col资信标_目录名称
            // 
            this.col资信标_目录名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col资信标_目录名称.HeaderText = "目录名称";
            this.col资信标_目录名称.Name = "col资信标_目录名称";
            this.col资信标_目录名称.ReadOnly = true;
            this.col资信标_目录名称.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col资信标_目录名称.Width = 400;
            // 
            // col资信标_PageCount
            // 
            this.col资信标_PageCount.HeaderText = "PageCount";
            this.col资信标_PageCount.Name = "col资信标_PageCount";
            this.col资信标_PageCount.ReadOnly = true;
            this.col资信标_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col资信标_PageCount.Visible = false;
            // 
            // col资信标_Ord
            // 
            this.col资信标_Ord.HeaderText = "Ord";
            this.col资信标_Ord.Name = "col资信标_Ord";
            this.col资信标_Ord.ReadOnly = true;
            this.col资信标_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col资信标_Ord.Visible = false;
            // 
            // tgv商务标
            // 
            this.tgv商务标.AllowUserToAddRows = false;
            this.tgv商务标.AllowUserToDeleteRows = false;
            this.tgv商务标.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgv商务标.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.tgv商务标.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgv商务标.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgv商务标.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgv商务标.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgv商务标.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv商务标.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.tgv商务标.ColumnHeadersHeight = 30;
            this.tgv商务标.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgv商务标.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col商务标_目录编号,
            this.col商务标_目录名称,
            this.col商务标_PageCount,
            this.col商务标_Ord});
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tgv商务标.DefaultCellStyle = dataGridViewCellStyle18;
            this.tgv商务标.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgv商务标.EnableHeadersVisualStyles = false;
            this.tgv商务标.HeaderBackColor = System.Drawing.Color.White;
            this.tgv商务标.HeaderForeColor = System.Drawing.Color.Black;
            this.tgv商务标.ImageList = null;
            this.tgv商务标.IsFullRowSelect = false;
            this.tgv商务标.Location = new System.Drawing.Point(0, 38);
            this.tgv商务标.Margin = new System.Windows.Forms.Padding(0);
            this.tgv商务标.MultiSelect = false;
            this.tgv商务标.Name = "tgv商务标";
            this.tgv商务标.ReadOnly = true;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv商务标.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.tgv商务标.RowHeadersVisible = false;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv商务标.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.tgv商务标.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
            this.tgv商务标.Size = new System.Drawing.Size(178, 0);
            this.tgv商务标.TabIndex = 20;
            this.tgv商务标.Tag = "商务标目录.xml";
            // 
            // col商务标_目录编号
            // 
            this.col商务标_目录编号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col商务标_目录编号.DefaultNodeImage = null;
            this.col商务标_目录编号.HeaderText = "目录编号";
            this.col商务标_目录编号.Name = "col商务标_目录编号";
            this.col商务标_目录编号.ReadOnly = true;
            this.col商务标_目录编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col商务标_目录编号.Width = 120;
            // 
            // col商务标_目录名称
            // 
            this.col商务标_目录名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col商务标_目录名称.HeaderText = "目录名称";
            this.col商务标_目录名称.Name = "col商务标_目录名称";
            this.col商务标_目录名称.ReadOnly = true;
            this.col商务标_目录名称.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col商务标_目录名称.Width = 400;
            // 
            // col商务标_PageCount
            // 
            this.col商务标_PageCount.HeaderText = "PageCount";
            this.col商务标_PageCount.Name = "col商务标_PageCount";
            this.col商务标_PageCount.ReadOnly = true;
            this.col商务标_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col商务标_PageCount.Visible = false;
            // 
            // col商务标_Ord
            // 
            this.col商务标_Ord.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.col商务标_Ord.DefaultCellStyle = dataGridViewCellStyle21;
            this.col商务标_Ord.HeaderText = "Ord";
            this.col商务标_Ord.Name = "col商务标_Ord";
            this.col商务标_Ord.ReadOnly = true;
            this.col商务标_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col商务标_Ord.Visible = false;
            this.col商务标_Ord.Width = 120;
            // 
            // tgv投标函
            // 
            this.tgv投标函.AllowUserToAddRows = false;
            this.tgv投标函.AllowUserToDeleteRows = false;
            this.tgv投标函.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgv投标函.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle22;
            this.tgv投标函.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgv投标函.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgv投标函.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgv投标函.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgv投标函.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv投标函.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.tgv投标函.ColumnHeadersHeight = 30;
            this.tgv投标函.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgv投标函.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col投标函_目录编号,
            this.col投标函_目录名称,
            this.col投标函_PageCount,
            this.col投标函_Ord});
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv投标函.DefaultCellStyle = dataGridViewCellStyle24;
            this.tgv投标函.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgv投标函.EnableHeadersVisualStyles = false;
            this.tgv投标函.HeaderBackColor = System.Drawing.Color.White;
            this.tgv投标函.HeaderForeColor = System.Drawing.Color.Black;
            this.tgv投标函.ImageList = null;
            this.tgv投标函.IsFullRowSelect = false;
            this.tgv投标函.Location = new System.Drawing.Point(0, 38);
            this.tgv投标函.Margin = new System.Windows.Forms.Padding(0);
            this.tgv投标函.MultiSelect = false;
            this.tgv投标函.Name = "tgv投标函";
            this.tgv投标函.ReadOnly = true;
            this.tgv投标函.RowHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.tgv投标函.RowHeadersVisible = false;
            this.tgv投标函.RowsDefaultCellStyle = dataGridViewCellStyle21;
            this.tgv投标函.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
            this.tgv投标函.Size = new System.Drawing.Size(894, 385);
            this.tgv投标函.TabIndex = 20;
            this.tgv投标函.Tag = "投标函目录.xml";
            // 
            // col投标函_目录编号
            // 
            this.col投标函_目录编号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col投标函_目录编号.DefaultNodeImage = null;
            this.col投标函_目录编号.HeaderText = "目录编号";
            this.col投标函_目录编号.Name = "col投标函_目录编号";
            this.col投标函_目录编号.ReadOnly = true;
            this.col投标函_目录编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col投标函_目录编号.Width = 120;
            // 
            // col投标函_目录名称
            // 
            this.col投标函_目录名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col投标函_目录名称.HeaderText = "目录名称";
            this.col投标函_目录名称.Name = "col投标函_目录名称";
            this.col投标函_目录名称.ReadOnly = true;
            this.col投标函_目录名称.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col投标函_目录名称.Width = 400;
            // 
            // col投标函_PageCount
            // 
            this.col投标函_PageCount.HeaderText = "PageCount";
            this.col投标函_PageCount.Name = "col投标函_PageCount";
            this.col投标函_PageCount.ReadOnly = true;
            this.col投标函_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col投标函_PageCount.Visible = false;
            // 
            // col投标函_Ord
            // 
            this.col投标函_Ord.HeaderText = "Ord";
            this.col投标函_Ord.Name = "col投标函_Ord";
            this.col投标函_Ord.ReadOnly = true;
            this.col投标函_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col投标函_Ord.Visible = false;
            // 
            // tgv资格审查文件
            // 
            this.tgv资格审查文件.AllowUserToAddRows = false;
            this.tgv资格审查文件.AllowUserToDeleteRows = false;
            this.tgv资格审查文件.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgv资格审查文件.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle26;
            this.tgv资格审查文件.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgv资格审查文件.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgv资格审查文件.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgv资格审查文件.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgv资格审查文件.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv资格审查文件.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.tgv资格审查文件.ColumnHeadersHeight = 30;
            this.tgv资格审查文件.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgv资格审查文件.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col资格审查文件_目录编号,
            this.col资格审查文件_目录名称,
            this.col资格审查文件_PageCount,
            this.col资格审查文件_Ord});
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv资格审查文件.DefaultCellStyle = dataGridViewCellStyle28;
            this.tgv资格审查文件.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgv资格审查文件.EnableHeadersVisualStyles = false;
            this.tgv资格审查文件.HeaderBackColor = System.Drawing.Color.White;
            this.tgv资格审查文件.HeaderForeColor = System.Drawing.Color.Black;
            this.tgv资格审查文件.ImageList = null;
            this.tgv资格审查文件.IsFullRowSelect = false;
            this.tgv资格审查文件.Location = new System.Drawing.Point(0, 0);
            this.tgv资格审查文件.Margin = new System.Windows.Forms.Padding(0);
            this.tgv资格审查文件.MultiSelect = false;
            this.tgv资格审查文件.Name = "tgv资格审查文件";
            this.tgv资格审查文件.ReadOnly = true;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv资格审查文件.RowHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.tgv资格审查文件.RowHeadersVisible = false;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgv资格审查文件.RowsDefaultCellStyle = dataGridViewCellStyle30;
            this.tgv资格审查文件.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
            this.tgv资格审查文件.Size = new System.Drawing.Size(178, 0);
            this.tgv资格审查文件.TabIndex = 20;
            this.tgv资格审查文件.Tag = "资格审查文件目录.xml";
            // 
            // col资格审查文件_目录编号
            // 
            this.col资格审查文件_目录编号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col资格审查文件_目录编号.DefaultNodeImage = null;
            this.col资格审查文件_目录编号.HeaderText = "目录编号";
            this.col资格审查文件_目录编号.Name = "col资格审查文件_目录编号";
            this.col资格审查文件_目录编号.ReadOnly = true;
            this.col资格审查文件_目录编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col资格审查文件_目录编号.Width = 120;
            // 
            // col资格审查文件_目录名称
            // 
            this.col资格审查文件_目录名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col资格审查文件_目录名称.HeaderText = "目录名称";
            this.col资格审查文件_目录名称.Name = "col资格审查文件_目录名称";
            this.col资格审查文件_目录名称.ReadOnly = true;
            this.col资格审查文件_目录名称.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col资格审查文件_目录名称.Width = 400;
            // 
            // col资格审查文件_PageCount
            // 
            this.col资格审查文件_PageCount.HeaderText = "PageCount";
            this.col资格审查文件_PageCount.Name = "col资格审查文件_PageCount";
            this.col资格审查文件_PageCount.ReadOnly = true;
            this.col资格审查文件_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col资格审查文件_PageCount.Visible = false;
            // 
            // col资格审查文件_Ord
            // 
            this.col资格审查文件_Ord.HeaderText = "Ord";
            this.col资格审查文件_Ord.Name = "col资格审查文件_Ord";
            this.col资格审查文件_Ord.ReadOnly = true;
            this.col资格审查文件_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col资格审查文件_Ord.Visible = false;
            // 
            // col_目录编号
            // 
            this.col_目录编号.DefaultNodeImage = null;
            this.col_目录编号.Name = "col_目录编号";
            // 
            // col_目录名称
            // 
            this.col_目录名称.Name = "col_目录名称";
            // 
            // col_对应评审因素
            // 
            this.col_对应评审因素.Name = "col_对应评审因素";
            // 
            // evalItemUCtl_SG1
            // 
            this.evalItemUCtl_SG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.evalItemUCtl_SG1.Location = new System.Drawing.Point(0, 0);
            this.evalItemUCtl_SG1.Name = "evalItemUCtl_SG1";
            this.evalItemUCtl_SG1.Size = new System.Drawing.Size(900, 555);
            this.evalItemUCtl_SG1.TabIndex = 0;
            // 
            // Form查看招标文件
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(962, 615);
            this.Controls.Add(this.tabProject);
            this.Controls.Add(this.panel2);
            this.Name = "Form查看招标文件";
            this.Text = "查看招标文件";
            this.tabProject.ResumeLayout(false);
            this.tp招标文件.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pdfViewer)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tp评审项目2.ResumeLayout(false);
            this.tp投标文件目录.ResumeLayout(false);
            this.tp评标报告格式.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pv评标报告格式)).EndInit();
            this.tp评审项目3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgv技术标明标)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgv技术标暗标)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgv资信标)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgv商务标)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgv投标函)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgv资格审查文件)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MideVan.Common.TabControlEx tabProject;
        private System.Windows.Forms.TabPage tp招标文件;
        private AxPDFXCviewAxLib.AxCoPDFXCview pdfViewer;
        private MideVan.Common.TreeGridColumn col_目录编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_目录名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_对应评审因素;
        private System.Windows.Forms.TabPage tp评审项目;
        private MideVan.Common.TreeGridView tgv技术标明标;
        private MideVan.Common.TreeGridView tgv技术标暗标;
        private MideVan.Common.TreeGridView tgv资信标;
        private MideVan.Common.TreeGridView tgv商务标;
        private MideVan.Common.TreeGridView tgv投标函;
        private MideVan.Common.TreeGridView tgv资格审查文件;
        private MideVan.Common.TreeGridColumn col技术标明标_目录编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn col技术标明标_目录名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn col技术标明标_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn col技术标明标_Ord;
        private MideVan.Common.TreeGridColumn col技术标暗标_目录编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn col技术标暗标_目录名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn col技术标暗标_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn col技术标暗标_Ord;
        private MideVan.Common.TreeGridColumn col资信标_目录编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn col资信标_目录名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn col资信标_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn col资信标_Ord;
        private MideVan.Common.TreeGridColumn col商务标_目录编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn col商务标_目录名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn col商务标_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn col商务标_Ord;
        private MideVan.Common.TreeGridColumn col投标函_目录编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn col投标函_目录名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn col投标函_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn col投标函_Ord;
        private MideVan.Common.TreeGridColumn col资格审查文件_目录编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn col资格审查文件_目录名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn col资格审查文件_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn col资格审查文件_Ord;
        private System.Windows.Forms.TabPage tp工程信息摘要;
        private MideVan.UserControls标书编制工具.深圳.建设工程.EvalItemUCtl_SGOld evalItemUCtl_SG1;
        private System.Windows.Forms.TabPage tp投标文件目录;
        private MideVan.Common.TabControlEx tab投标文件目录;
        private System.Windows.Forms.TabPage tp评标报告格式;
        private AxPDFXCviewAxLib.AxCoPDFXCview pv评标报告格式;
        private System.Windows.Forms.TabPage tp评审项目2;
        private MideVan.Common.TabControlEx tab评审项目;
        private System.Windows.Forms.TabPage tp评审项目3;
        private System.Windows.Forms.WebBrowser wb评审项目;
        private System.Windows.Forms.TabPage tp招标情况介绍;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn导出招标文件;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbl签名信息;
    }
}
