namespace MideVan.TBTool.UI.SJ
{
    partial class Form设计人员基本情况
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form设计人员基本情况));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgv设计人员基本情况2 = new MideVan.Common.OutLookBar.WinControls.RowMergeView();
            this.colPRJ_ID_设计人员基本情况2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col工程名称_设计人员基本情况2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col工程等级_设计人员基本情况2 = new MideVan.Common.MideVanDataGridViewComboEditBoxColumn();
            this.col建设单位_设计人员基本情况2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col专业_设计人员基本情况2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col工作职责_设计人员基本情况2 = new MideVan.Common.MideVanDataGridViewComboEditBoxColumn();
            this.col图纸张数_设计人员基本情况2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col业绩时间_设计人员基本情况2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col强条_设计人员基本情况2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col其他_设计人员基本情况2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgv设计人员基本情况1 = new MideVan.Common.OutLookBar.WinControls.RowMergeView();
            this.colPRJ_ID_设计人员基本情况1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col工程名称_设计人员基本情况1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col工程等级_设计人员基本情况1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col建设单位_设计人员基本情况1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col专业_设计人员基本情况1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col工作职责_设计人员基本情况1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col图纸张数_设计人员基本情况1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col业绩时间_设计人员基本情况1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col强条_设计人员基本情况1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col其他_设计人员基本情况1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1 = new MideVan.Common.TabControlEx();
            this.tp基本信息 = new System.Windows.Forms.TabPage();
            this.tp扫描件 = new System.Windows.Forms.TabPage();
            this.pv扫描件_设计人员基本情况 = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbImport = new System.Windows.Forms.ToolStripButton();
            this.tsbModify = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv设计人员基本情况2)).BeginInit();
            this.cmItem.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv设计人员基本情况1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tp基本信息.SuspendLayout();
            this.tp扫描件.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv扫描件_设计人员基本情况)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(816, 530);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgv设计人员基本情况2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.ForeColor = System.Drawing.Color.Red;
            this.groupBox2.Location = new System.Drawing.Point(3, 268);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(810, 259);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "其他业绩信息（投标人填写）（在业绩表里单击鼠标右键，可选择各项功能：1.添加业绩。2.删除业绩。）";
            // 
            // dgv设计人员基本情况2
            // 
            this.dgv设计人员基本情况2.AllowUserToAddRows = false;
            this.dgv设计人员基本情况2.AllowUserToDeleteRows = false;
            this.dgv设计人员基本情况2.AllowUserToResizeRows = false;
            this.dgv设计人员基本情况2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPRJ_ID_设计人员基本情况2,
            this.col工程名称_设计人员基本情况2,
            this.col工程等级_设计人员基本情况2,
            this.col建设单位_设计人员基本情况2,
            this.col专业_设计人员基本情况2,
            this.col工作职责_设计人员基本情况2,
            this.col图纸张数_设计人员基本情况2,
            this.col业绩时间_设计人员基本情况2,
            this.col强条_设计人员基本情况2,
            this.col其他_设计人员基本情况2});
            this.dgv设计人员基本情况2.ContextMenuStrip = this.cmItem;
            this.dgv设计人员基本情况2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv设计人员基本情况2.Location = new System.Drawing.Point(3, 17);
            this.dgv设计人员基本情况2.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgv设计人员基本情况2.MergeColumnNames = null;
            this.dgv设计人员基本情况2.Name = "dgv设计人员基本情况2";
            this.dgv设计人员基本情况2.RowHeadersVisible = false;
            this.dgv设计人员基本情况2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgv设计人员基本情况2.RowTemplate.Height = 23;
            this.dgv设计人员基本情况2.Size = new System.Drawing.Size(804, 239);
            this.dgv设计人员基本情况2.TabIndex = 1;
            this.dgv设计人员基本情况2.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv设计人员基本情况2_CellMouseDown);
            this.dgv设计人员基本情况2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv设计人员基本情况2_CellValueChanged);
            // 
            // colPRJ_ID_设计人员基本情况2
            // 
            this.colPRJ_ID_设计人员基本情况2.HeaderText = "PRJ_ID";
            this.colPRJ_ID_设计人员基本情况2.Name = "colPRJ_ID_设计人员基本情况2";
            this.colPRJ_ID_设计人员基本情况2.Visible = false;
            // 
            // col工程名称_设计人员基本情况2
            // 
            this.col工程名称_设计人员基本情况2.HeaderText = "工程名称";
            this.col工程名称_设计人员基本情况2.Name = "col工程名称_设计人员基本情况2";
            this.col工程名称_设计人员基本情况2.Width = 230;
            // 
            // col工程等级_设计人员基本情况2
            // 
            this.col工程等级_设计人员基本情况2.HeaderText = "工程等级";
            this.col工程等级_设计人员基本情况2.Items.AddRange(new object[] {
            "",
            "大型",
            "中型",
            "小型"});
            this.col工程等级_设计人员基本情况2.Name = "col工程等级_设计人员基本情况2";
            this.col工程等级_设计人员基本情况2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col工程等级_设计人员基本情况2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col工程等级_设计人员基本情况2.Width = 80;
            // 
            // col建设单位_设计人员基本情况2
            // 
            this.col建设单位_设计人员基本情况2.HeaderText = "建设单位";
            this.col建设单位_设计人员基本情况2.Name = "col建设单位_设计人员基本情况2";
            this.col建设单位_设计人员基本情况2.Width = 230;
            // 
            // col专业_设计人员基本情况2
            // 
            this.col专业_设计人员基本情况2.HeaderText = "专业";
            this.col专业_设计人员基本情况2.Name = "col专业_设计人员基本情况2";
            this.col专业_设计人员基本情况2.Visible = false;
            // 
            // col工作职责_设计人员基本情况2
            // 
            this.col工作职责_设计人员基本情况2.HeaderText = "担任岗位";
            this.col工作职责_设计人员基本情况2.Items.AddRange(new object[] {
            "",
            "首席建筑师",
            "项目负责人",
            "建筑专业负责人",
            "建筑专业设计人",
            "结构专业负责人",
            "结构专业设计人",
            "给排水专业负责人",
            "给排水专业设计人",
            "暖通专业负责人",
            "暖通专业设计人",
            "电气专业负责人",
            "电气专业设计人",
            "造价专业负责人",
            "造价专业设计人"});
            this.col工作职责_设计人员基本情况2.Name = "col工作职责_设计人员基本情况2";
            this.col工作职责_设计人员基本情况2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col工作职责_设计人员基本情况2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col工作职责_设计人员基本情况2.Width = 150;
            // 
            // col图纸张数_设计人员基本情况2
            // 
            this.col图纸张数_设计人员基本情况2.HeaderText = "图纸张数（张）";
            this.col图纸张数_设计人员基本情况2.Name = "col图纸张数_设计人员基本情况2";
            this.col图纸张数_设计人员基本情况2.Visible = false;
            // 
            // col业绩时间_设计人员基本情况2
            // 
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.col业绩时间_设计人员基本情况2.DefaultCellStyle = dataGridViewCellStyle1;
            this.col业绩时间_设计人员基本情况2.HeaderText = "工程完成时间";
            this.col业绩时间_设计人员基本情况2.Name = "col业绩时间_设计人员基本情况2";
            this.col业绩时间_设计人员基本情况2.Width = 110;
            // 
            // col强条_设计人员基本情况2
            // 
            this.col强条_设计人员基本情况2.HeaderText = "强条";
            this.col强条_设计人员基本情况2.Name = "col强条_设计人员基本情况2";
            this.col强条_设计人员基本情况2.Visible = false;
            // 
            // col其他_设计人员基本情况2
            // 
            this.col其他_设计人员基本情况2.HeaderText = "其他";
            this.col其他_设计人员基本情况2.Name = "col其他_设计人员基本情况2";
            this.col其他_设计人员基本情况2.Visible = false;
            // 
            // cmItem
            // 
            this.cmItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdd,
            this.toolStripSeparator1,
            this.menuItemDelete});
            this.cmItem.Name = "cmItem";
            this.cmItem.Size = new System.Drawing.Size(152, 54);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(151, 22);
            this.menuItemAdd.Text = "1.增加业绩(&A)";
            this.menuItemAdd.Click += new System.EventHandler(this.menuItemAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(148, 6);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(151, 22);
            this.menuItemDelete.Text = "2.删除业绩(&D)";
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.dgv设计人员基本情况1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.ForeColor = System.Drawing.Color.Red;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(810, 259);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "深圳市住房和建设局施工图审查信息管理系统记录的业绩信息（在业绩表里单击鼠标右键，可选择各项功能：1.添加业绩。2.删除业绩。）";
            // 
            // dgv设计人员基本情况1
            // 
            this.dgv设计人员基本情况1.AllowUserToAddRows = false;
            this.dgv设计人员基本情况1.AllowUserToDeleteRows = false;
            this.dgv设计人员基本情况1.AllowUserToResizeRows = false;
            this.dgv设计人员基本情况1.ColumnHeadersHeight = 45;
            this.dgv设计人员基本情况1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPRJ_ID_设计人员基本情况1,
            this.col工程名称_设计人员基本情况1,
            this.col工程等级_设计人员基本情况1,
            this.col建设单位_设计人员基本情况1,
            this.col专业_设计人员基本情况1,
            this.col工作职责_设计人员基本情况1,
            this.col图纸张数_设计人员基本情况1,
            this.col业绩时间_设计人员基本情况1,
            this.col强条_设计人员基本情况1,
            this.col其他_设计人员基本情况1});
            this.dgv设计人员基本情况1.ContextMenuStrip = this.cmItem;
            this.dgv设计人员基本情况1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv设计人员基本情况1.Location = new System.Drawing.Point(3, 17);
            this.dgv设计人员基本情况1.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgv设计人员基本情况1.MergeColumnNames = null;
            this.dgv设计人员基本情况1.Name = "dgv设计人员基本情况1";
            this.dgv设计人员基本情况1.ReadOnly = true;
            this.dgv设计人员基本情况1.RowHeadersVisible = false;
            this.dgv设计人员基本情况1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgv设计人员基本情况1.RowTemplate.Height = 23;
            this.dgv设计人员基本情况1.Size = new System.Drawing.Size(804, 239);
            this.dgv设计人员基本情况1.TabIndex = 0;
            // 
            // colPRJ_ID_设计人员基本情况1
            // 
            this.colPRJ_ID_设计人员基本情况1.HeaderText = "PRJ_ID";
            this.colPRJ_ID_设计人员基本情况1.Name = "colPRJ_ID_设计人员基本情况1";
            this.colPRJ_ID_设计人员基本情况1.ReadOnly = true;
            this.colPRJ_ID_设计人员基本情况1.Visible = false;
            // 
            // col工程名称_设计人员基本情况1
            // 
            this.col工程名称_设计人员基本情况1.HeaderText = "工程名称";
            this.col工程名称_设计人员基本情况1.Name = "col工程名称_设计人员基本情况1";
            this.col工程名称_设计人员基本情况1.ReadOnly = true;
            this.col工程名称_设计人员基本情况1.Width = 230;
            // 
            // col工程等级_设计人员基本情况1
            // 
            this.col工程等级_设计人员基本情况1.HeaderText = "工程等级";
            this.col工程等级_设计人员基本情况1.Name = "col工程等级_设计人员基本情况1";
            this.col工程等级_设计人员基本情况1.ReadOnly = true;
            this.col工程等级_设计人员基本情况1.Width = 80;
            // 
            // col建设单位_设计人员基本情况1
            // 
            this.col建设单位_设计人员基本情况1.HeaderText = "建设单位";
            this.col建设单位_设计人员基本情况1.Name = "col建设单位_设计人员基本情况1";
            this.col建设单位_设计人员基本情况1.ReadOnly = true;
            this.col建设单位_设计人员基本情况1.Width = 230;
            // 
            // col专业_设计人员基本情况1
            // 
            this.col专业_设计人员基本情况1.HeaderText = "专业";
            this.col专业_设计人员基本情况1.Name = "col专业_设计人员基本情况1";
            this.col专业_设计人员基本情况1.ReadOnly = true;
            this.col专业_设计人员基本情况1.Width = 80;
            // 
            // col工作职责_设计人员基本情况1
            // 
            this.col工作职责_设计人员基本情况1.HeaderText = "工作职责";
            this.col工作职责_设计人员基本情况1.Name = "col工作职责_设计人员基本情况1";
            this.col工作职责_设计人员基本情况1.ReadOnly = true;
            this.col工作职责_设计人员基本情况1.Width = 80;
            // 
            // col图纸张数_设计人员基本情况1
            // 
            this.col图纸张数_设计人员基本情况1.HeaderText = "图纸张数（张）";
            this.col图纸张数_设计人员基本情况1.Name = "col图纸张数_设计人员基本情况1";
            this.col图纸张数_设计人员基本情况1.ReadOnly = true;
            this.col图纸张数_设计人员基本情况1.Width = 60;
            // 
            // col业绩时间_设计人员基本情况1
            // 
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.col业绩时间_设计人员基本情况1.DefaultCellStyle = dataGridViewCellStyle2;
            this.col业绩时间_设计人员基本情况1.HeaderText = "工程信息登记时间";
            this.col业绩时间_设计人员基本情况1.Name = "col业绩时间_设计人员基本情况1";
            this.col业绩时间_设计人员基本情况1.ReadOnly = true;
            this.col业绩时间_设计人员基本情况1.Width = 80;
            // 
            // col强条_设计人员基本情况1
            // 
            this.col强条_设计人员基本情况1.HeaderText = "强条";
            this.col强条_设计人员基本情况1.Name = "col强条_设计人员基本情况1";
            this.col强条_设计人员基本情况1.ReadOnly = true;
            this.col强条_设计人员基本情况1.Width = 60;
            // 
            // col其他_设计人员基本情况1
            // 
            this.col其他_设计人员基本情况1.HeaderText = "其他";
            this.col其他_设计人员基本情况1.Name = "col其他_设计人员基本情况1";
            this.col其他_设计人员基本情况1.ReadOnly = true;
            this.col其他_设计人员基本情况1.Width = 60;
            // 
            // tabControl1
            // 
            this.tabControl1.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tabControl1.Controls.Add(this.tp基本信息);
            this.tabControl1.Controls.Add(this.tp扫描件);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(830, 566);
            this.tabControl1.TabIndex = 1;
            // 
            // tp基本信息
            // 
            this.tp基本信息.Controls.Add(this.tableLayoutPanel1);
            this.tp基本信息.Location = new System.Drawing.Point(4, 26);
            this.tp基本信息.Name = "tp基本信息";
            this.tp基本信息.Padding = new System.Windows.Forms.Padding(3);
            this.tp基本信息.Size = new System.Drawing.Size(822, 536);
            this.tp基本信息.TabIndex = 0;
            this.tp基本信息.Text = "基本信息";
            this.tp基本信息.UseVisualStyleBackColor = true;
            // 
            // tp扫描件
            // 
            this.tp扫描件.Controls.Add(this.pv扫描件_设计人员基本情况);
            this.tp扫描件.Controls.Add(this.toolStrip1);
            this.tp扫描件.Location = new System.Drawing.Point(4, 26);
            this.tp扫描件.Name = "tp扫描件";
            this.tp扫描件.Padding = new System.Windows.Forms.Padding(3);
            this.tp扫描件.Size = new System.Drawing.Size(822, 536);
            this.tp扫描件.TabIndex = 1;
            this.tp扫描件.Text = "扫描件";
            this.tp扫描件.UseVisualStyleBackColor = true;
            // 
            // pv扫描件_设计人员基本情况
            // 
            this.pv扫描件_设计人员基本情况.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pv扫描件_设计人员基本情况.Enabled = true;
            this.pv扫描件_设计人员基本情况.Location = new System.Drawing.Point(3, 28);
            this.pv扫描件_设计人员基本情况.Margin = new System.Windows.Forms.Padding(0);
            this.pv扫描件_设计人员基本情况.Name = "pv扫描件_设计人员基本情况";
            this.pv扫描件_设计人员基本情况.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pv扫描件_设计人员基本情况.OcxState")));
            this.pv扫描件_设计人员基本情况.Size = new System.Drawing.Size(816, 505);
            this.pv扫描件_设计人员基本情况.TabIndex = 2;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.AliceBlue;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbImport,
            this.tsbModify});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(816, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbImport
            // 
            this.tsbImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbImport.Image = ((System.Drawing.Image)(resources.GetObject("tsbImport.Image")));
            this.tsbImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImport.Name = "tsbImport";
            this.tsbImport.Size = new System.Drawing.Size(40, 22);
            this.tsbImport.Text = "导 入";
            this.tsbImport.Click += new System.EventHandler(this.tsbImport_Click);
            // 
            // tsbModify
            // 
            this.tsbModify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbModify.Image = ((System.Drawing.Image)(resources.GetObject("tsbModify.Image")));
            this.tsbModify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbModify.Name = "tsbModify";
            this.tsbModify.Size = new System.Drawing.Size(40, 22);
            this.tsbModify.Text = "编 辑";
            this.tsbModify.Click += new System.EventHandler(this.tsbModify_Click);
            // 
            // Form设计人员基本情况
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(830, 566);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form设计人员基本情况";
            this.Text = "设计人员基本情况";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv设计人员基本情况2)).EndInit();
            this.cmItem.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv设计人员基本情况1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tp基本信息.ResumeLayout(false);
            this.tp扫描件.ResumeLayout(false);
            this.tp扫描件.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv扫描件_设计人员基本情况)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ContextMenuStrip cmItem;
        private System.Windows.Forms.ToolStripMenuItem menuItemAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
        private MideVan.Common.OutLookBar.WinControls.RowMergeView dgv设计人员基本情况1;
        private MideVan.Common.TabControlEx tabControl1;
        private System.Windows.Forms.TabPage tp基本信息;
        private System.Windows.Forms.TabPage tp扫描件;
        private AxPDFXCviewAxLib.AxCoPDFXCview pv扫描件_设计人员基本情况;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbImport;
        private System.Windows.Forms.ToolStripButton tsbModify;
        private System.Windows.Forms.GroupBox groupBox2;
        private MideVan.Common.OutLookBar.WinControls.RowMergeView dgv设计人员基本情况2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPRJ_ID_设计人员基本情况2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col工程名称_设计人员基本情况2;
        private MideVan.Common.MideVanDataGridViewComboEditBoxColumn col工程等级_设计人员基本情况2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col建设单位_设计人员基本情况2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col专业_设计人员基本情况2;
        private MideVan.Common.MideVanDataGridViewComboEditBoxColumn col工作职责_设计人员基本情况2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col图纸张数_设计人员基本情况2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col业绩时间_设计人员基本情况2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col强条_设计人员基本情况2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col其他_设计人员基本情况2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPRJ_ID_设计人员基本情况1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col工程名称_设计人员基本情况1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col工程等级_设计人员基本情况1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col建设单位_设计人员基本情况1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col专业_设计人员基本情况1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col工作职责_设计人员基本情况1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col图纸张数_设计人员基本情况1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col业绩时间_设计人员基本情况1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col强条_设计人员基本情况1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col其他_设计人员基本情况1;
    }
}
