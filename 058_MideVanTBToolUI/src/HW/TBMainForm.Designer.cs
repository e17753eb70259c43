using MideVan.TBTool.BaseUI;
using MideVan.UserControls标书编制工具.深圳.建设工程;

namespace MideVan.TBTool.UI.HW
{
	partial class TBMainForm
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
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TBMainForm));
            this.ofdTB = new System.Windows.Forms.OpenFileDialog();
            this.sfdTB = new System.Windows.Forms.SaveFileDialog();
            this.tp查看招标文件 = new System.Windows.Forms.TabPage();
            this.pv招标文件 = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.tabTB = new MideVan.Common.TabControlEx();
            this.tp编辑投标文件 = new System.Windows.Forms.TabPage();
            this.tab投标文件 = new MideVan.Common.TabControlEx();
            this.tp资信标 = new System.Windows.Forms.TabPage();
            this.tv资信标 = new MideVan.UserControls标书编制工具.深圳.建设工程.TreeViewUCtl();
            this.cmsTB = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmsAssignImport = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsQuickImport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tp技术标 = new System.Windows.Forms.TabPage();
            this.tv技术标 = new MideVan.UserControls标书编制工具.深圳.建设工程.TreeViewUCtl();
            this.tp商务标 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tv商务标 = new MideVan.UserControls标书编制工具.深圳.建设工程.TreeViewUCtl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt暂列金额 = new System.Windows.Forms.TextBox();
            this.txt安装调试及售后服务费报价 = new System.Windows.Forms.TextBox();
            this.txt设备采购投标总价 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl安装调试及售后服务报价 = new System.Windows.Forms.Label();
            this.lbl设备采购投标总价 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt投标总报价 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tp投标函 = new System.Windows.Forms.TabPage();
            this.wb投标函 = new System.Windows.Forms.WebBrowser();
            this.tp资格审查文件 = new System.Windows.Forms.TabPage();
            this.pv资格审查文件 = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.tool资格审查文件 = new System.Windows.Forms.ToolStrip();
            this.tool导入资审文件 = new System.Windows.Forms.ToolStripButton();
            this.tp业绩文件 = new System.Windows.Forms.TabPage();
            this.pv业绩文件 = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tool导入业绩文件 = new System.Windows.Forms.ToolStripButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tp查看招标文件.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv招标文件)).BeginInit();
            this.tabTB.SuspendLayout();
            this.tp编辑投标文件.SuspendLayout();
            this.tab投标文件.SuspendLayout();
            this.tp资信标.SuspendLayout();
            this.cmsTB.SuspendLayout();
            this.tp技术标.SuspendLayout();
            this.tp商务标.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tp投标函.SuspendLayout();
            this.tp资格审查文件.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv资格审查文件)).BeginInit();
            this.tool资格审查文件.SuspendLayout();
            this.tp业绩文件.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv业绩文件)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ofdTB
            // 
            this.ofdTB.Filter = "word文件|*.doc;*docx";
            // 
            // tp查看招标文件
            // 
            this.tp查看招标文件.Controls.Add(this.pv招标文件);
            this.tp查看招标文件.Location = new System.Drawing.Point(4, 29);
            this.tp查看招标文件.Margin = new System.Windows.Forms.Padding(0);
            this.tp查看招标文件.Name = "tp查看招标文件";
            this.tp查看招标文件.Size = new System.Drawing.Size(784, 533);
            this.tp查看招标文件.TabIndex = 2;
            this.tp查看招标文件.Text = "查看招标文件";
            this.tp查看招标文件.UseVisualStyleBackColor = true;
            // 
            // pv招标文件
            // 
            this.pv招标文件.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pv招标文件.Enabled = true;
            this.pv招标文件.Location = new System.Drawing.Point(0, 0);
            this.pv招标文件.Name = "pv招标文件";
            this.pv招标文件.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pv招标文件.OcxState")));
            this.pv招标文件.Size = new System.Drawing.Size(784, 533);
            this.pv招标文件.TabIndex = 2;
            // 
            // tabTB
            // 
            this.tabTB.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tabTB.Controls.Add(this.tp查看招标文件);
            this.tabTB.Controls.Add(this.tp编辑投标文件);
            this.tabTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTB.HeaderFont = new System.Drawing.Font("宋体", 9F);
            this.tabTB.ItemSize = new System.Drawing.Size(80, 25);
            this.tabTB.Location = new System.Drawing.Point(0, 0);
            this.tabTB.Margin = new System.Windows.Forms.Padding(0);
            this.tabTB.Name = "tabTB";
            this.tabTB.SelectedIndex = 0;
            this.tabTB.Size = new System.Drawing.Size(792, 566);
            this.tabTB.TabIndex = 0;
            // 
            // tp编辑投标文件
            // 
            this.tp编辑投标文件.Controls.Add(this.tab投标文件);
            this.tp编辑投标文件.Location = new System.Drawing.Point(4, 29);
            this.tp编辑投标文件.Margin = new System.Windows.Forms.Padding(0);
            this.tp编辑投标文件.Name = "tp编辑投标文件";
            this.tp编辑投标文件.Size = new System.Drawing.Size(784, 533);
            this.tp编辑投标文件.TabIndex = 3;
            this.tp编辑投标文件.Text = "编辑投标文件";
            this.tp编辑投标文件.UseVisualStyleBackColor = true;
            // 
            // tab投标文件
            // 
            this.tab投标文件.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tab投标文件.Controls.Add(this.tp资信标);
            this.tab投标文件.Controls.Add(this.tp技术标);
            this.tab投标文件.Controls.Add(this.tp商务标);
            this.tab投标文件.Controls.Add(this.tp投标函);
            this.tab投标文件.Controls.Add(this.tp资格审查文件);
            this.tab投标文件.Controls.Add(this.tp业绩文件);
            this.tab投标文件.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab投标文件.HeaderFont = new System.Drawing.Font("宋体", 9F);
            this.tab投标文件.HotTrack = true;
            this.tab投标文件.ItemSize = new System.Drawing.Size(80, 25);
            this.tab投标文件.Location = new System.Drawing.Point(0, 0);
            this.tab投标文件.Margin = new System.Windows.Forms.Padding(0);
            this.tab投标文件.Name = "tab投标文件";
            this.tab投标文件.SelectedIndex = 0;
            this.tab投标文件.Size = new System.Drawing.Size(784, 533);
            this.tab投标文件.TabIndex = 0;
            this.tab投标文件.SelectedIndexChanged += new System.EventHandler(this.tab投标文件_SelectedIndexChanged);
            // 
            // tp资信标
            // 
            this.tp资信标.Controls.Add(this.tv资信标);
            this.tp资信标.Location = new System.Drawing.Point(4, 29);
            this.tp资信标.Margin = new System.Windows.Forms.Padding(0);
            this.tp资信标.Name = "tp资信标";
            this.tp资信标.Size = new System.Drawing.Size(776, 500);
            this.tp资信标.TabIndex = 0;
            this.tp资信标.Tag = "资信标评审";
            this.tp资信标.Text = "资信标";
            this.tp资信标.UseVisualStyleBackColor = true;
            // 
            // tv资信标
            // 
            this.tv资信标.ContextMenuStrip = this.cmsTB;
            this.tv资信标.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv资信标.ListBoxDetails = null;
            this.tv资信标.Location = new System.Drawing.Point(0, 0);
            this.tv资信标.Margin = new System.Windows.Forms.Padding(0);
            this.tv资信标.Name = "tv资信标";
            this.tv资信标.Size = new System.Drawing.Size(776, 500);
            this.tv资信标.TabIndex = 4;
            this.tv资信标.TreeViewAfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterSelect);
            this.tv资信标.TreeViewMouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewCtl_TreeViewMouseDown);
            this.tv资信标.TreeViewNodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewCtl_TreeViewNodeMouseDoubleClick);
            this.tv资信标.TreeViewAfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterCollapse);
            this.tv资信标.TreeViewAfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterExpand);
            // 
            // cmsTB
            // 
            this.cmsTB.BackColor = System.Drawing.Color.White;
            this.cmsTB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmsTB.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmsAssignImport,
            this.tmsQuickImport,
            this.tsmiPrint});
            this.cmsTB.Name = "cmsTB";
            this.cmsTB.Size = new System.Drawing.Size(149, 70);
            // 
            // tmsAssignImport
            // 
            this.tmsAssignImport.Image = MideVan.TBTool.UI.Properties.Resources.导入_1;
            this.tmsAssignImport.Name = "tmsAssignImport";
            this.tmsAssignImport.Size = new System.Drawing.Size(148, 22);
            this.tmsAssignImport.Tag = "导入";
            this.tmsAssignImport.Text = "导入外部文件";
            this.tmsAssignImport.ToolTipText = "将外部文件导入到选中节点";
            this.tmsAssignImport.Click += new System.EventHandler(this.tmsAssignImport_Click);
            // 
            // tmsQuickImport
            // 
            this.tmsQuickImport.Image = MideVan.TBTool.UI.Properties.Resources.快速导入_1;
            this.tmsQuickImport.Name = "tmsQuickImport";
            this.tmsQuickImport.Size = new System.Drawing.Size(148, 22);
            this.tmsQuickImport.Tag = "快速导入";
            this.tmsQuickImport.Text = "快速导入";
            this.tmsQuickImport.Click += new System.EventHandler(this.tmsQuickImport_Click);
            // 
            // tsmiPrint
            // 
            this.tsmiPrint.Image = MideVan.TBTool.UI.Properties.Resources.打印_1;
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.Size = new System.Drawing.Size(148, 22);
            this.tsmiPrint.Tag = "打印";
            this.tsmiPrint.Text = "打印";
            this.tsmiPrint.ToolTipText = "打印所有节点";
            this.tsmiPrint.Click += new System.EventHandler(this.tsmiPrint_Click);
            // 
            // tp技术标
            // 
            this.tp技术标.Controls.Add(this.tv技术标);
            this.tp技术标.Location = new System.Drawing.Point(4, 29);
            this.tp技术标.Margin = new System.Windows.Forms.Padding(0);
            this.tp技术标.Name = "tp技术标";
            this.tp技术标.Size = new System.Drawing.Size(184, 34);
            this.tp技术标.TabIndex = 1;
            this.tp技术标.Tag = "技术标评审";
            this.tp技术标.Text = "技术标";
            this.tp技术标.UseVisualStyleBackColor = true;
            // 
            // tv技术标
            // 
            this.tv技术标.ContextMenuStrip = this.cmsTB;
            this.tv技术标.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv技术标.ListBoxDetails = null;
            this.tv技术标.Location = new System.Drawing.Point(0, 0);
            this.tv技术标.Margin = new System.Windows.Forms.Padding(0);
            this.tv技术标.Name = "tv技术标";
            this.tv技术标.Size = new System.Drawing.Size(184, 34);
            this.tv技术标.TabIndex = 1;
            this.tv技术标.TreeViewAfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterSelect);
            this.tv技术标.TreeViewMouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewCtl_TreeViewMouseDown);
            this.tv技术标.TreeViewNodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewCtl_TreeViewNodeMouseDoubleClick);
            this.tv技术标.TreeViewAfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterCollapse);
            this.tv技术标.TreeViewAfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterExpand);
            // 
            // tp商务标
            // 
            this.tp商务标.Controls.Add(this.tableLayoutPanel1);
            this.tp商务标.Location = new System.Drawing.Point(4, 29);
            this.tp商务标.Margin = new System.Windows.Forms.Padding(0);
            this.tp商务标.Name = "tp商务标";
            this.tp商务标.Size = new System.Drawing.Size(776, 500);
            this.tp商务标.TabIndex = 4;
            this.tp商务标.Tag = "商务标评审";
            this.tp商务标.Text = "商务标";
            this.tp商务标.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tv商务标, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(776, 500);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // tv商务标
            // 
            this.tv商务标.ContextMenuStrip = this.cmsTB;
            this.tv商务标.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv商务标.ListBoxDetails = null;
            this.tv商务标.Location = new System.Drawing.Point(0, 101);
            this.tv商务标.Margin = new System.Windows.Forms.Padding(0);
            this.tv商务标.Name = "tv商务标";
            this.tv商务标.Size = new System.Drawing.Size(776, 399);
            this.tv商务标.TabIndex = 1;
            this.tv商务标.TreeViewAfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterSelect);
            this.tv商务标.TreeViewMouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewCtl_TreeViewMouseDown);
            this.tv商务标.TreeViewNodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewCtl_TreeViewNodeMouseDoubleClick);
            this.tv商务标.TreeViewAfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterCollapse);
            this.tv商务标.TreeViewAfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterExpand);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txt暂列金额);
            this.panel1.Controls.Add(this.txt安装调试及售后服务费报价);
            this.panel1.Controls.Add(this.txt设备采购投标总价);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lbl安装调试及售后服务报价);
            this.panel1.Controls.Add(this.lbl设备采购投标总价);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txt投标总报价);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(776, 101);
            this.panel1.TabIndex = 2;
            // 
            // txt暂列金额
            // 
            this.txt暂列金额.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt暂列金额.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt暂列金额.Location = new System.Drawing.Point(605, 69);
            this.txt暂列金额.MaxLength = 20;
            this.txt暂列金额.Name = "txt暂列金额";
            this.txt暂列金额.Size = new System.Drawing.Size(100, 21);
            this.txt暂列金额.TabIndex = 6;
            this.txt暂列金额.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt安装调试及售后服务费报价
            // 
            this.txt安装调试及售后服务费报价.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt安装调试及售后服务费报价.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt安装调试及售后服务费报价.Location = new System.Drawing.Point(605, 40);
            this.txt安装调试及售后服务费报价.MaxLength = 20;
            this.txt安装调试及售后服务费报价.Name = "txt安装调试及售后服务费报价";
            this.txt安装调试及售后服务费报价.Size = new System.Drawing.Size(100, 21);
            this.txt安装调试及售后服务费报价.TabIndex = 6;
            this.txt安装调试及售后服务费报价.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt设备采购投标总价
            // 
            this.txt设备采购投标总价.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt设备采购投标总价.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt设备采购投标总价.Location = new System.Drawing.Point(605, 12);
            this.txt设备采购投标总价.MaxLength = 20;
            this.txt设备采购投标总价.Name = "txt设备采购投标总价";
            this.txt设备采购投标总价.Size = new System.Drawing.Size(100, 21);
            this.txt设备采购投标总价.TabIndex = 6;
            this.txt设备采购投标总价.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(700, 73);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 7;
            this.label10.Text = "（元）";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(700, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "（元）";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(545, 72);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 5;
            this.label9.Text = "暂列金额：";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(700, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "（元）";
            // 
            // lbl安装调试及售后服务报价
            // 
            this.lbl安装调试及售后服务报价.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl安装调试及售后服务报价.AutoSize = true;
            this.lbl安装调试及售后服务报价.Location = new System.Drawing.Point(449, 43);
            this.lbl安装调试及售后服务报价.Name = "lbl安装调试及售后服务报价";
            this.lbl安装调试及售后服务报价.Size = new System.Drawing.Size(161, 12);
            this.lbl安装调试及售后服务报价.TabIndex = 5;
            this.lbl安装调试及售后服务报价.Text = "安装调试及售后服务费报价：";
            // 
            // lbl设备采购投标总价
            // 
            this.lbl设备采购投标总价.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl设备采购投标总价.AutoSize = true;
            this.lbl设备采购投标总价.Location = new System.Drawing.Point(497, 15);
            this.lbl设备采购投标总价.Name = "lbl设备采购投标总价";
            this.lbl设备采购投标总价.Size = new System.Drawing.Size(113, 12);
            this.lbl设备采购投标总价.TabIndex = 5;
            this.lbl设备采购投标总价.Text = "设备采购投标总价：";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(330, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 30);
            this.label4.TabIndex = 4;
            this.label4.Text = "(元)！";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(107, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(229, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "请注意：投标总报价的单位是";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(358, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "(元)";
            // 
            // txt投标总报价
            // 
            this.txt投标总报价.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt投标总报价.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt投标总报价.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt投标总报价.Location = new System.Drawing.Point(179, 23);
            this.txt投标总报价.MaxLength = 20;
            this.txt投标总报价.Name = "txt投标总报价";
            this.txt投标总报价.Size = new System.Drawing.Size(179, 26);
            this.txt投标总报价.TabIndex = 1;
            this.txt投标总报价.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(74, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "投标总报价：";
            // 
            // tp投标函
            // 
            this.tp投标函.Controls.Add(this.wb投标函);
            this.tp投标函.Location = new System.Drawing.Point(4, 29);
            this.tp投标函.Margin = new System.Windows.Forms.Padding(0);
            this.tp投标函.Name = "tp投标函";
            this.tp投标函.Size = new System.Drawing.Size(184, 34);
            this.tp投标函.TabIndex = 5;
            this.tp投标函.Text = "投标函";
            this.tp投标函.UseVisualStyleBackColor = true;
            // 
            // wb投标函
            // 
            this.wb投标函.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb投标函.Location = new System.Drawing.Point(0, 0);
            this.wb投标函.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb投标函.Name = "wb投标函";
            this.wb投标函.Size = new System.Drawing.Size(184, 34);
            this.wb投标函.TabIndex = 0;
            this.wb投标函.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wb投标函_DocumentCompleted);
            // 
            // tp资格审查文件
            // 
            this.tp资格审查文件.Controls.Add(this.pv资格审查文件);
            this.tp资格审查文件.Controls.Add(this.tool资格审查文件);
            this.tp资格审查文件.Location = new System.Drawing.Point(4, 29);
            this.tp资格审查文件.Margin = new System.Windows.Forms.Padding(0);
            this.tp资格审查文件.Name = "tp资格审查文件";
            this.tp资格审查文件.Size = new System.Drawing.Size(184, 34);
            this.tp资格审查文件.TabIndex = 3;
            this.tp资格审查文件.Text = "资格审查文件";
            this.tp资格审查文件.UseVisualStyleBackColor = true;
            // 
            // pv资格审查文件
            // 
            this.pv资格审查文件.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pv资格审查文件.Enabled = true;
            this.pv资格审查文件.Location = new System.Drawing.Point(0, 27);
            this.pv资格审查文件.Name = "pv资格审查文件";
            this.pv资格审查文件.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pv资格审查文件.OcxState")));
            this.pv资格审查文件.Size = new System.Drawing.Size(184, 7);
            this.pv资格审查文件.TabIndex = 19;
            // 
            // tool资格审查文件
            // 
            this.tool资格审查文件.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.tool资格审查文件.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tool导入资审文件});
            this.tool资格审查文件.Location = new System.Drawing.Point(0, 0);
            this.tool资格审查文件.Name = "tool资格审查文件";
            this.tool资格审查文件.Size = new System.Drawing.Size(184, 27);
            this.tool资格审查文件.TabIndex = 18;
            this.tool资格审查文件.Text = "toolStrip1";
            // 
            // tool导入资审文件
            // 
            this.tool导入资审文件.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.tool导入资审文件.Image = MideVan.TBTool.UI.Properties.Resources.导入_1;
            this.tool导入资审文件.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool导入资审文件.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool导入资审文件.Name = "tool导入资审文件";
            this.tool导入资审文件.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tool导入资审文件.Size = new System.Drawing.Size(62, 24);
            this.tool导入资审文件.Text = "导入";
            this.tool导入资审文件.Click += new System.EventHandler(this.tool导入资审文件_Click);
            // 
            // tp业绩文件
            // 
            this.tp业绩文件.Controls.Add(this.pv业绩文件);
            this.tp业绩文件.Controls.Add(this.toolStrip1);
            this.tp业绩文件.Location = new System.Drawing.Point(4, 29);
            this.tp业绩文件.Name = "tp业绩文件";
            this.tp业绩文件.Size = new System.Drawing.Size(184, 34);
            this.tp业绩文件.TabIndex = 6;
            this.tp业绩文件.Text = "业绩文件";
            this.tp业绩文件.UseVisualStyleBackColor = true;
            // 
            // pv业绩文件
            // 
            this.pv业绩文件.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pv业绩文件.Enabled = true;
            this.pv业绩文件.Location = new System.Drawing.Point(0, 27);
            this.pv业绩文件.Name = "pv业绩文件";
            this.pv业绩文件.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pv业绩文件.OcxState")));
            this.pv业绩文件.Size = new System.Drawing.Size(184, 7);
            this.pv业绩文件.TabIndex = 23;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tool导入业绩文件});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(184, 27);
            this.toolStrip1.TabIndex = 22;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tool导入业绩文件
            // 
            this.tool导入业绩文件.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.tool导入业绩文件.Image = MideVan.TBTool.UI.Properties.Resources.导入_1;
            this.tool导入业绩文件.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool导入业绩文件.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool导入业绩文件.Name = "tool导入业绩文件";
            this.tool导入业绩文件.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tool导入业绩文件.Size = new System.Drawing.Size(62, 24);
            this.tool导入业绩文件.Text = "导入";
            this.tool导入业绩文件.Click += new System.EventHandler(this.tool导入业绩文件_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "treeview-1 .png");
            this.imageList1.Images.SetKeyName(1, "treeview-2.png");
            this.imageList1.Images.SetKeyName(2, "treeview-3.gif");
            // 
            // TBMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.tabTB);
            this.Name = "TBMainForm";
            this.Text = "投标文件";
            this.Activated += new System.EventHandler(this.TBMainForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TBMainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ZBMainForm_FormClosed);
            this.Load += new System.EventHandler(this.TBMainForm_Load);
            this.tp查看招标文件.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pv招标文件)).EndInit();
            this.tabTB.ResumeLayout(false);
            this.tp编辑投标文件.ResumeLayout(false);
            this.tab投标文件.ResumeLayout(false);
            this.tp资信标.ResumeLayout(false);
            this.cmsTB.ResumeLayout(false);
            this.tp技术标.ResumeLayout(false);
            this.tp商务标.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tp投标函.ResumeLayout(false);
            this.tp资格审查文件.ResumeLayout(false);
            this.tp资格审查文件.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv资格审查文件)).EndInit();
            this.tool资格审查文件.ResumeLayout(false);
            this.tool资格审查文件.PerformLayout();
            this.tp业绩文件.ResumeLayout(false);
            this.tp业绩文件.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv业绩文件)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.OpenFileDialog ofdTB;
		private System.Windows.Forms.SaveFileDialog sfdTB;
		private System.Windows.Forms.TabPage tp查看招标文件;
		private MideVan.Common.TabControlEx tabTB;
		private System.Windows.Forms.TabPage tp编辑投标文件;
		private MideVan.Common.TabControlEx tab投标文件;
		private System.Windows.Forms.TabPage tp资信标;
		private System.Windows.Forms.TabPage tp技术标;
		private TreeViewUCtl tv技术标;
		private System.Windows.Forms.ContextMenuStrip cmsTB;
		private System.Windows.Forms.ToolStripMenuItem tmsAssignImport;
		private System.Windows.Forms.TabPage tp资格审查文件;
		private AxPDFXCviewAxLib.AxCoPDFXCview pv招标文件;

        private TreeViewUCtl tv资信标;
		private System.Windows.Forms.ToolStripMenuItem tmsQuickImport;
		private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
		private System.Windows.Forms.TabPage tp商务标;
		private TreeViewUCtl tv商务标;
		private System.Windows.Forms.TabPage tp投标函;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txt投标总报价;
		private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt暂列金额;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt安装调试及售后服务费报价;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl安装调试及售后服务报价;
        private System.Windows.Forms.TextBox txt设备采购投标总价;
        private System.Windows.Forms.Label lbl设备采购投标总价;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.WebBrowser wb投标函;
	    private AxPDFXCviewAxLib.AxCoPDFXCview pv资格审查文件;
        private System.Windows.Forms.ToolStrip tool资格审查文件;
        private System.Windows.Forms.ToolStripButton tool导入资审文件; 
        private System.Windows.Forms.TabPage tp业绩文件;
        private AxPDFXCviewAxLib.AxCoPDFXCview pv业绩文件;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tool导入业绩文件;
	}
}
