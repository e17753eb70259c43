using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Web.Services;
using MideVan.Windows.Forms;

namespace MideVan.TBTool.UI.SJ
{
    public partial class TBMainForm
    {

        /// <summary>
        /// 设计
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TBMainForm));
            this.ofdTB = new System.Windows.Forms.OpenFileDialog();
            this.sfdTB = new System.Windows.Forms.SaveFileDialog();
            this.cmsTB = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAssignImport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiQuickImport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tabTB = new MideVan.Common.TabControlEx();
            this.tp查看招标文件 = new System.Windows.Forms.TabPage();
            this.pv招标文件 = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.tp编辑投标文件 = new System.Windows.Forms.TabPage();
            this.tab投标文件 = new MideVan.Common.TabControlEx();
            this.tp资格审查文件 = new System.Windows.Forms.TabPage();
            this.tv资格审查 = new MideVan.UserControls标书编制工具.深圳.建设工程.TreeViewUCtl();
            this.tp设计文本文件 = new System.Windows.Forms.TabPage();
            this.tv技术标 = new MideVan.UserControls标书编制工具.深圳.建设工程.TreeViewUCtl();
            this.tp设计文本 = new System.Windows.Forms.TabPage();
            this.tv设计文本 = new MideVan.UserControls标书编制工具.深圳.建设工程.TreeViewUCtlPDF();
            this.tp资信标 = new System.Windows.Forms.TabPage();
            this.tv资信标 = new MideVan.UserControls标书编制工具.深圳.建设工程.TreeViewUCtl();
            this.tp投标函 = new System.Windows.Forms.TabPage();
            this.tv投标函 = new MideVan.UserControls标书编制工具.深圳.建设工程.TreeViewUCtl();
            this.tp方案演示文件 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txt方案演示文件名称 = new System.Windows.Forms.TextBox();
            this.btn查看方案演示文件 = new MideVan.Windows.Forms.ButtonEx();
            this.btn选择方案演示文件 = new MideVan.Windows.Forms.ButtonEx();
            this.label2 = new System.Windows.Forms.Label();
            this.tp设计模型 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.txt设计模型名称 = new System.Windows.Forms.TextBox();
            this.btn查看设计模型文件 = new MideVan.Windows.Forms.ButtonEx();
            this.btn选择设计模型文件 = new MideVan.Windows.Forms.ButtonEx();
            this.label6 = new System.Windows.Forms.Label();
            this.tp展示图纸 = new System.Windows.Forms.TabPage();
            this.dgv图纸文件 = new System.Windows.Forms.DataGridView();
            this.col_序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_删除 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.col_查看 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txt图纸文件 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btn选择图纸文件 = new MideVan.Windows.Forms.ButtonEx();
            this.tp设计人员 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgv设计人员汇总表 = new System.Windows.Forms.DataGridView();
            this.colEmpID_设计人员汇总1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGUID_设计人员汇总1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col序号_设计人员汇总1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col姓名_设计人员汇总1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col性别_设计人员汇总1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col身份证号_设计人员汇总1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col学历_设计人员汇总1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col从事专业_设计人员汇总1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col注册专业_设计人员汇总1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col注册证书号_设计人员汇总1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col职称等级_设计人员汇总1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col毕业时间_设计人员汇总1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col社保电脑号_设计人员汇总1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col在本项目中拟任的岗位_设计人员汇总1 = new MideVan.Common.MideVanDataGridViewComboEditBoxColumn();
            this.col人员类型_设计人员汇总1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.gb设计人员基本情况 = new System.Windows.Forms.GroupBox();
            this.tp联合体副体成员 = new System.Windows.Forms.TabPage();
            this.tab联合体副体成员 = new MideVan.Common.TabControlEx();
            this.tp基本信息_联合体副体成员 = new System.Windows.Forms.TabPage();
            this.pv联合体副体成员 = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.tool联合体副体成员 = new System.Windows.Forms.ToolStrip();
            this.tool导入联合体副体成员 = new System.Windows.Forms.ToolStripButton();
            this.tp扫描件_联合体副体成员 = new System.Windows.Forms.TabPage();
            this.pv联合体副体成员_扫描件 = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.tool联合体副体成员_扫描件 = new System.Windows.Forms.ToolStrip();
            this.tool导入联合体副体成员_扫描件 = new System.Windows.Forms.ToolStripButton();
            this.tp业绩文件 = new System.Windows.Forms.TabPage();
            this.pv业绩文件 = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tool导入业绩文件 = new System.Windows.Forms.ToolStripButton();
            this.fbd方案演示文件 = new System.Windows.Forms.FolderBrowserDialog();
            this.fbd图纸文件 = new System.Windows.Forms.FolderBrowserDialog();
            this.cms投标函附件 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem添加 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem删除 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmsTB.SuspendLayout();
            this.tabTB.SuspendLayout();
            this.tp查看招标文件.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv招标文件)).BeginInit();
            this.tp编辑投标文件.SuspendLayout();
            this.tab投标文件.SuspendLayout();
            this.tp资格审查文件.SuspendLayout();
            this.tp设计文本文件.SuspendLayout();
            this.tp设计文本.SuspendLayout();
            this.tp资信标.SuspendLayout();
            this.tp投标函.SuspendLayout();
            this.tp方案演示文件.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tp设计模型.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tp展示图纸.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv图纸文件)).BeginInit();
            this.panel3.SuspendLayout();
            this.tp设计人员.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv设计人员汇总表)).BeginInit();
            this.cmsItem.SuspendLayout();
            this.tp联合体副体成员.SuspendLayout();
            this.tab联合体副体成员.SuspendLayout();
            this.tp基本信息_联合体副体成员.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv联合体副体成员)).BeginInit();
            this.tool联合体副体成员.SuspendLayout();
            this.tp扫描件_联合体副体成员.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv联合体副体成员_扫描件)).BeginInit();
            this.tool联合体副体成员_扫描件.SuspendLayout();
            this.tp业绩文件.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv业绩文件)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.cms投标函附件.SuspendLayout();
            this.SuspendLayout();
            // 
            // ofdTB
            // 
            this.ofdTB.Filter = "word文件|*.doc;*docx";
            // 
            // cmsTB
            // 
            this.cmsTB.BackColor = System.Drawing.Color.White;
            this.cmsTB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmsTB.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAssignImport,
            this.tsmiQuickImport,
            this.tsmiPrint});
            this.cmsTB.Name = "cmsTB";
            this.cmsTB.Size = new System.Drawing.Size(149, 70);
            // 
            // tsmiAssignImport
            // 
            this.tsmiAssignImport.Image = global::MideVan.TBTool.UI.Properties.Resources.导入_1;
            this.tsmiAssignImport.Name = "tsmiAssignImport";
            this.tsmiAssignImport.Size = new System.Drawing.Size(148, 22);
            this.tsmiAssignImport.Tag = "导入";
            this.tsmiAssignImport.Text = "导入外部文件";
            this.tsmiAssignImport.ToolTipText = "将外部文件导入到选中节点";
            this.tsmiAssignImport.Click += new System.EventHandler(this.tsmiAssignImport_Click);
            // 
            // tsmiQuickImport
            // 
            this.tsmiQuickImport.Image = global::MideVan.TBTool.UI.Properties.Resources.快速导入_1;
            this.tsmiQuickImport.Name = "tsmiQuickImport";
            this.tsmiQuickImport.Size = new System.Drawing.Size(148, 22);
            this.tsmiQuickImport.Tag = "快速导入";
            this.tsmiQuickImport.Text = "快速导入";
            this.tsmiQuickImport.ToolTipText = "批量快速导入";
            this.tsmiQuickImport.Click += new System.EventHandler(this.tsmiQuickImport_Click);
            // 
            // tsmiPrint
            // 
            this.tsmiPrint.Image = global::MideVan.TBTool.UI.Properties.Resources.打印_1;
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.Size = new System.Drawing.Size(148, 22);
            this.tsmiPrint.Tag = "打印";
            this.tsmiPrint.Text = "打印";
            this.tsmiPrint.ToolTipText = "打印所有节点";
            this.tsmiPrint.Click += new System.EventHandler(this.tsmiPrint_Click);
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
            this.tabTB.Name = "tabTB";
            this.tabTB.SelectedIndex = 0;
            this.tabTB.Size = new System.Drawing.Size(826, 574);
            this.tabTB.TabIndex = 0;
            this.tabTB.SelectedIndexChanged += new System.EventHandler(this.tabTB_SelectedIndexChanged);
            // 
            // tp查看招标文件
            // 
            this.tp查看招标文件.Controls.Add(this.pv招标文件);
            this.tp查看招标文件.Location = new System.Drawing.Point(4, 29);
            this.tp查看招标文件.Margin = new System.Windows.Forms.Padding(0);
            this.tp查看招标文件.Name = "tp查看招标文件";
            this.tp查看招标文件.Size = new System.Drawing.Size(818, 541);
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
            this.pv招标文件.Size = new System.Drawing.Size(818, 541);
            this.pv招标文件.TabIndex = 0;
            // 
            // tp编辑投标文件
            // 
            this.tp编辑投标文件.Controls.Add(this.tab投标文件);
            this.tp编辑投标文件.Location = new System.Drawing.Point(4, 29);
            this.tp编辑投标文件.Margin = new System.Windows.Forms.Padding(0);
            this.tp编辑投标文件.Name = "tp编辑投标文件";
            this.tp编辑投标文件.Size = new System.Drawing.Size(818, 541);
            this.tp编辑投标文件.TabIndex = 3;
            this.tp编辑投标文件.Text = "编辑投标文件";
            this.tp编辑投标文件.UseVisualStyleBackColor = true;
            // 
            // tab投标文件
            // 
            this.tab投标文件.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tab投标文件.Controls.Add(this.tp资格审查文件);
            this.tab投标文件.Controls.Add(this.tp设计文本文件);
            this.tab投标文件.Controls.Add(this.tp设计文本);
            this.tab投标文件.Controls.Add(this.tp资信标);
            this.tab投标文件.Controls.Add(this.tp投标函);
            this.tab投标文件.Controls.Add(this.tp方案演示文件);
            this.tab投标文件.Controls.Add(this.tp设计模型);
            this.tab投标文件.Controls.Add(this.tp展示图纸);
            this.tab投标文件.Controls.Add(this.tp设计人员);
            this.tab投标文件.Controls.Add(this.tp联合体副体成员);
            this.tab投标文件.Controls.Add(this.tp业绩文件);
            this.tab投标文件.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab投标文件.HeaderFont = new System.Drawing.Font("宋体", 9F);
            this.tab投标文件.HotTrack = true;
            this.tab投标文件.ItemSize = new System.Drawing.Size(80, 25);
            this.tab投标文件.Location = new System.Drawing.Point(0, 0);
            this.tab投标文件.Multiline = true;
            this.tab投标文件.Name = "tab投标文件";
            this.tab投标文件.SelectedIndex = 0;
            this.tab投标文件.Size = new System.Drawing.Size(818, 541);
            this.tab投标文件.TabIndex = 0;
            this.tab投标文件.SelectedIndexChanged += new System.EventHandler(this.tab投标文件_SelectedIndexChanged);
            // 
            // tp资格审查文件
            // 
            this.tp资格审查文件.Controls.Add(this.tv资格审查);
            this.tp资格审查文件.Location = new System.Drawing.Point(4, 54);
            this.tp资格审查文件.Margin = new System.Windows.Forms.Padding(0);
            this.tp资格审查文件.Name = "tp资格审查文件";
            this.tp资格审查文件.Size = new System.Drawing.Size(810, 483);
            this.tp资格审查文件.TabIndex = 2;
            this.tp资格审查文件.Text = "资格审查文件";
            this.tp资格审查文件.UseVisualStyleBackColor = true;
            // 
            // tv资格审查
            // 
            this.tv资格审查.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv资格审查.ListBoxDetails = null;
            this.tv资格审查.Location = new System.Drawing.Point(0, 0);
            this.tv资格审查.Name = "tv资格审查";
            this.tv资格审查.Size = new System.Drawing.Size(810, 483);
            this.tv资格审查.TabIndex = 2;
            this.tv资格审查.TreeViewAfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterSelect);
            this.tv资格审查.TreeViewMouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewCtl_TreeViewMouseDown);
            this.tv资格审查.TreeViewAfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterCollapse);
            this.tv资格审查.TreeViewAfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterExpand);
            // 
            // tp设计文本文件
            // 
            this.tp设计文本文件.Controls.Add(this.tv技术标);
            this.tp设计文本文件.Location = new System.Drawing.Point(4, 204);
            this.tp设计文本文件.Margin = new System.Windows.Forms.Padding(0);
            this.tp设计文本文件.Name = "tp设计文本文件";
            this.tp设计文本文件.Size = new System.Drawing.Size(184, 0);
            this.tp设计文本文件.TabIndex = 0;
            this.tp设计文本文件.Tag = "";
            this.tp设计文本文件.Text = "设计文本文件";
            this.tp设计文本文件.UseVisualStyleBackColor = true;
            // 
            // tv技术标
            // 
            this.tv技术标.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv技术标.ListBoxDetails = null;
            this.tv技术标.Location = new System.Drawing.Point(0, 0);
            this.tv技术标.Name = "tv技术标";
            this.tv技术标.Size = new System.Drawing.Size(184, 0);
            this.tv技术标.TabIndex = 1;
            this.tv技术标.TreeViewAfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterSelect);
            this.tv技术标.TreeViewMouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewCtl_TreeViewMouseDown);
            this.tv技术标.TreeViewAfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterCollapse);
            this.tv技术标.TreeViewAfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterExpand);
            // 
            // tp设计文本
            // 
            this.tp设计文本.Controls.Add(this.tv设计文本);
            this.tp设计文本.Location = new System.Drawing.Point(4, 204);
            this.tp设计文本.Name = "tp设计文本";
            this.tp设计文本.Size = new System.Drawing.Size(184, 0);
            this.tp设计文本.TabIndex = 6;
            this.tp设计文本.Text = "设计文件文本";
            this.tp设计文本.UseVisualStyleBackColor = true;
            // 
            // tv设计文本
            // 
            this.tv设计文本.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv设计文本.IsNeedSave = false;
            this.tv设计文本.Location = new System.Drawing.Point(0, 0);
            this.tv设计文本.Name = "tv设计文本";
            this.tv设计文本.Size = new System.Drawing.Size(184, 0);
            this.tv设计文本.TabIndex = 0;
            // 
            // tp资信标
            // 
            this.tp资信标.Controls.Add(this.tv资信标);
            this.tp资信标.Location = new System.Drawing.Point(4, 204);
            this.tp资信标.Margin = new System.Windows.Forms.Padding(0);
            this.tp资信标.Name = "tp资信标";
            this.tp资信标.Size = new System.Drawing.Size(184, 0);
            this.tp资信标.TabIndex = 1;
            this.tp资信标.Tag = "资信标评审";
            this.tp资信标.Text = "资信标";
            this.tp资信标.UseVisualStyleBackColor = true;
            // 
            // tv资信标
            // 
            this.tv资信标.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv资信标.ListBoxDetails = null;
            this.tv资信标.Location = new System.Drawing.Point(0, 0);
            this.tv资信标.Name = "tv资信标";
            this.tv资信标.Size = new System.Drawing.Size(184, 0);
            this.tv资信标.TabIndex = 1;
            this.tv资信标.TreeViewAfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterSelect);
            this.tv资信标.TreeViewMouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewCtl_TreeViewMouseDown);
            this.tv资信标.TreeViewAfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterCollapse);
            this.tv资信标.TreeViewAfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterExpand);
            // 
            // tp投标函
            // 
            this.tp投标函.Controls.Add(this.tv投标函);
            this.tp投标函.Location = new System.Drawing.Point(4, 204);
            this.tp投标函.Name = "tp投标函";
            this.tp投标函.Size = new System.Drawing.Size(184, 0);
            this.tp投标函.TabIndex = 5;
            this.tp投标函.Text = "投标函";
            this.tp投标函.UseVisualStyleBackColor = true;
            // 
            // tv投标函
            // 
            this.tv投标函.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv投标函.ListBoxDetails = null;
            this.tv投标函.Location = new System.Drawing.Point(0, 0);
            this.tv投标函.Margin = new System.Windows.Forms.Padding(0);
            this.tv投标函.Name = "tv投标函";
            this.tv投标函.Size = new System.Drawing.Size(184, 0);
            this.tv投标函.TabIndex = 4;
            this.tv投标函.TreeViewAfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterSelect);
            this.tv投标函.TreeViewMouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewCtl_TreeViewMouseDown);
            this.tv投标函.TreeViewAfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterCollapse);
            this.tv投标函.TreeViewAfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterExpand);
            // 
            // tp方案演示文件
            // 
            this.tp方案演示文件.Controls.Add(this.panel1);
            this.tp方案演示文件.Location = new System.Drawing.Point(4, 204);
            this.tp方案演示文件.Name = "tp方案演示文件";
            this.tp方案演示文件.Size = new System.Drawing.Size(184, 0);
            this.tp方案演示文件.TabIndex = 7;
            this.tp方案演示文件.Text = "视频演示文件";
            this.tp方案演示文件.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txt方案演示文件名称);
            this.panel1.Controls.Add(this.btn查看方案演示文件);
            this.panel1.Controls.Add(this.btn选择方案演示文件);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(184, 0);
            this.panel1.TabIndex = 23;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(-554, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(675, 42);
            this.label4.TabIndex = 17;
            this.label4.Text = "温馨提示：1、请确保C盘和保存视频演示文件的磁盘有足够的空间；\r\n                2、编制视频演示文件需导入*.avi格式的视频文件，且不能采用网上递交投标文件！";
            // 
            // txt方案演示文件名称
            // 
            this.txt方案演示文件名称.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt方案演示文件名称.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt方案演示文件名称.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt方案演示文件名称.Location = new System.Drawing.Point(-436, 23);
            this.txt方案演示文件名称.Name = "txt方案演示文件名称";
            this.txt方案演示文件名称.ReadOnly = true;
            this.txt方案演示文件名称.Size = new System.Drawing.Size(462, 23);
            this.txt方案演示文件名称.TabIndex = 19;
            // 
            // btn查看方案演示文件
            // 
            this.btn查看方案演示文件.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn查看方案演示文件.BackColor = System.Drawing.Color.Transparent;
            this.btn查看方案演示文件.DownImage = ((System.Drawing.Image)(resources.GetObject("btn查看方案演示文件.DownImage")));
            this.btn查看方案演示文件.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn查看方案演示文件.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn查看方案演示文件.Image = null;
            this.btn查看方案演示文件.IsShowBorder = true;
            this.btn查看方案演示文件.Location = new System.Drawing.Point(64, 20);
            this.btn查看方案演示文件.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn查看方案演示文件.MoveImage")));
            this.btn查看方案演示文件.Name = "btn查看方案演示文件";
            this.btn查看方案演示文件.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn查看方案演示文件.NormalImage")));
            this.btn查看方案演示文件.Size = new System.Drawing.Size(45, 27);
            this.btn查看方案演示文件.TabIndex = 21;
            this.btn查看方案演示文件.Text = "查看";
            this.btn查看方案演示文件.UseVisualStyleBackColor = true;
            this.btn查看方案演示文件.Click += new System.EventHandler(this.btn查看方案演示文件_Click);
            // 
            // btn选择方案演示文件
            // 
            this.btn选择方案演示文件.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn选择方案演示文件.BackColor = System.Drawing.Color.Transparent;
            this.btn选择方案演示文件.DownImage = ((System.Drawing.Image)(resources.GetObject("btn选择方案演示文件.DownImage")));
            this.btn选择方案演示文件.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn选择方案演示文件.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn选择方案演示文件.Image = null;
            this.btn选择方案演示文件.IsShowBorder = true;
            this.btn选择方案演示文件.Location = new System.Drawing.Point(25, 20);
            this.btn选择方案演示文件.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn选择方案演示文件.MoveImage")));
            this.btn选择方案演示文件.Name = "btn选择方案演示文件";
            this.btn选择方案演示文件.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn选择方案演示文件.NormalImage")));
            this.btn选择方案演示文件.Size = new System.Drawing.Size(40, 27);
            this.btn选择方案演示文件.TabIndex = 20;
            this.btn选择方案演示文件.Text = "...";
            this.btn选择方案演示文件.UseVisualStyleBackColor = true;
            this.btn选择方案演示文件.Click += new System.EventHandler(this.btn选择方案演示文件_Click);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(-539, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 14);
            this.label2.TabIndex = 18;
            this.label2.Text = "视频演示文件：";
            // 
            // tp设计模型
            // 
            this.tp设计模型.Controls.Add(this.panel2);
            this.tp设计模型.Location = new System.Drawing.Point(4, 204);
            this.tp设计模型.Name = "tp设计模型";
            this.tp设计模型.Size = new System.Drawing.Size(184, 0);
            this.tp设计模型.TabIndex = 8;
            this.tp设计模型.Text = "设计模型";
            this.tp设计模型.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txt设计模型名称);
            this.panel2.Controls.Add(this.btn查看设计模型文件);
            this.panel2.Controls.Add(this.btn选择设计模型文件);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(184, 0);
            this.panel2.TabIndex = 24;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(-245, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(494, 21);
            this.label5.TabIndex = 17;
            this.label5.Text = "温馨提示：1、请确保C盘和保存设计模型文件的磁盘有足够的空间！";
            // 
            // txt设计模型名称
            // 
            this.txt设计模型名称.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt设计模型名称.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt设计模型名称.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt设计模型名称.Location = new System.Drawing.Point(-127, 23);
            this.txt设计模型名称.Name = "txt设计模型名称";
            this.txt设计模型名称.ReadOnly = true;
            this.txt设计模型名称.Size = new System.Drawing.Size(462, 23);
            this.txt设计模型名称.TabIndex = 19;
            // 
            // btn查看设计模型文件
            // 
            this.btn查看设计模型文件.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn查看设计模型文件.BackColor = System.Drawing.Color.Transparent;
            this.btn查看设计模型文件.DownImage = ((System.Drawing.Image)(resources.GetObject("btn查看设计模型文件.DownImage")));
            this.btn查看设计模型文件.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn查看设计模型文件.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn查看设计模型文件.Image = null;
            this.btn查看设计模型文件.IsShowBorder = true;
            this.btn查看设计模型文件.Location = new System.Drawing.Point(373, 20);
            this.btn查看设计模型文件.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn查看设计模型文件.MoveImage")));
            this.btn查看设计模型文件.Name = "btn查看设计模型文件";
            this.btn查看设计模型文件.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn查看设计模型文件.NormalImage")));
            this.btn查看设计模型文件.Size = new System.Drawing.Size(45, 27);
            this.btn查看设计模型文件.TabIndex = 21;
            this.btn查看设计模型文件.Text = "查看";
            this.btn查看设计模型文件.UseVisualStyleBackColor = true;
            this.btn查看设计模型文件.Click += new System.EventHandler(this.btn查看设计模型文件_Click);
            // 
            // btn选择设计模型文件
            // 
            this.btn选择设计模型文件.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn选择设计模型文件.BackColor = System.Drawing.Color.Transparent;
            this.btn选择设计模型文件.DownImage = ((System.Drawing.Image)(resources.GetObject("btn选择设计模型文件.DownImage")));
            this.btn选择设计模型文件.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn选择设计模型文件.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn选择设计模型文件.Image = null;
            this.btn选择设计模型文件.IsShowBorder = true;
            this.btn选择设计模型文件.Location = new System.Drawing.Point(334, 20);
            this.btn选择设计模型文件.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn选择设计模型文件.MoveImage")));
            this.btn选择设计模型文件.Name = "btn选择设计模型文件";
            this.btn选择设计模型文件.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn选择设计模型文件.NormalImage")));
            this.btn选择设计模型文件.Size = new System.Drawing.Size(40, 27);
            this.btn选择设计模型文件.TabIndex = 20;
            this.btn选择设计模型文件.Text = "...";
            this.btn选择设计模型文件.UseVisualStyleBackColor = true;
            this.btn选择设计模型文件.Click += new System.EventHandler(this.btn选择设计模型文件_Click);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(-279, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(147, 14);
            this.label6.TabIndex = 18;
            this.label6.Text = "设计模型（效果图）：";
            // 
            // tp展示图纸
            // 
            this.tp展示图纸.Controls.Add(this.dgv图纸文件);
            this.tp展示图纸.Controls.Add(this.panel3);
            this.tp展示图纸.Location = new System.Drawing.Point(4, 204);
            this.tp展示图纸.Name = "tp展示图纸";
            this.tp展示图纸.Size = new System.Drawing.Size(184, 0);
            this.tp展示图纸.TabIndex = 9;
            this.tp展示图纸.Text = "展示图纸";
            this.tp展示图纸.UseVisualStyleBackColor = true;
            // 
            // dgv图纸文件
            // 
            this.dgv图纸文件.AllowUserToAddRows = false;
            this.dgv图纸文件.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.dgv图纸文件.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv图纸文件.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv图纸文件.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv图纸文件.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.dgv图纸文件.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv图纸文件.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv图纸文件.ColumnHeadersHeight = 30;
            this.dgv图纸文件.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv图纸文件.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_序号,
            this.col_名称,
            this.col_删除,
            this.col_查看});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv图纸文件.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv图纸文件.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv图纸文件.EnableHeadersVisualStyles = false;
            this.dgv图纸文件.Location = new System.Drawing.Point(0, 142);
            this.dgv图纸文件.Margin = new System.Windows.Forms.Padding(0);
            this.dgv图纸文件.MultiSelect = false;
            this.dgv图纸文件.Name = "dgv图纸文件";
            this.dgv图纸文件.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv图纸文件.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv图纸文件.RowHeadersWidth = 20;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv图纸文件.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv图纸文件.RowTemplate.Height = 23;
            this.dgv图纸文件.Size = new System.Drawing.Size(184, 0);
            this.dgv图纸文件.TabIndex = 24;
            this.dgv图纸文件.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv图纸文件_CellContentClick);
            // 
            // col_序号
            // 
            this.col_序号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_序号.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_序号.HeaderText = "序号";
            this.col_序号.Name = "col_序号";
            this.col_序号.ReadOnly = true;
            this.col_序号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_序号.Width = 60;
            // 
            // col_名称
            // 
            this.col_名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_名称.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_名称.HeaderText = "名称";
            this.col_名称.Name = "col_名称";
            this.col_名称.ReadOnly = true;
            this.col_名称.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_删除
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Red;
            this.col_删除.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_删除.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.col_删除.HeaderText = "删除";
            this.col_删除.Name = "col_删除";
            this.col_删除.ReadOnly = true;
            this.col_删除.Text = "删除";
            this.col_删除.Visible = false;
            // 
            // col_查看
            // 
            this.col_查看.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.col_查看.DefaultCellStyle = dataGridViewCellStyle9;
            this.col_查看.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.col_查看.HeaderText = "查看";
            this.col_查看.Name = "col_查看";
            this.col_查看.ReadOnly = true;
            this.col_查看.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_查看.Text = "查看";
            this.col_查看.UseColumnTextForButtonValue = true;
            this.col_查看.Width = 60;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txt图纸文件);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.btn选择图纸文件);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(184, 142);
            this.panel3.TabIndex = 1;
            // 
            // txt图纸文件
            // 
            this.txt图纸文件.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt图纸文件.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt图纸文件.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt图纸文件.Location = new System.Drawing.Point(-143, 22);
            this.txt图纸文件.Name = "txt图纸文件";
            this.txt图纸文件.ReadOnly = true;
            this.txt图纸文件.Size = new System.Drawing.Size(462, 23);
            this.txt图纸文件.TabIndex = 24;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(-245, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(779, 63);
            this.label1.TabIndex = 22;
            this.label1.Text = "温馨提示：1、请确保C盘和保存图纸文件的磁盘有足够的空间；\r\n                2、编制图纸文件需导入*.jpg格式的图纸文件或*.pdf格式的文件，且不能采用网上递交投标文件，\r\n                     需刻录到光盘中，与投标文件一起递交！";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(-218, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 23;
            this.label3.Text = "图纸文件：";
            // 
            // btn选择图纸文件
            // 
            this.btn选择图纸文件.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn选择图纸文件.BackColor = System.Drawing.Color.Transparent;
            this.btn选择图纸文件.DownImage = ((System.Drawing.Image)(resources.GetObject("btn选择图纸文件.DownImage")));
            this.btn选择图纸文件.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn选择图纸文件.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn选择图纸文件.Image = null;
            this.btn选择图纸文件.IsShowBorder = true;
            this.btn选择图纸文件.Location = new System.Drawing.Point(318, 20);
            this.btn选择图纸文件.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn选择图纸文件.MoveImage")));
            this.btn选择图纸文件.Name = "btn选择图纸文件";
            this.btn选择图纸文件.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn选择图纸文件.NormalImage")));
            this.btn选择图纸文件.Size = new System.Drawing.Size(40, 27);
            this.btn选择图纸文件.TabIndex = 25;
            this.btn选择图纸文件.Text = "...";
            this.btn选择图纸文件.UseVisualStyleBackColor = true;
            this.btn选择图纸文件.Click += new System.EventHandler(this.btn选择图纸文件_Click);
            // 
            // tp设计人员
            // 
            this.tp设计人员.Controls.Add(this.tableLayoutPanel3);
            this.tp设计人员.Location = new System.Drawing.Point(4, 54);
            this.tp设计人员.Name = "tp设计人员";
            this.tp设计人员.Size = new System.Drawing.Size(810, 483);
            this.tp设计人员.TabIndex = 10;
            this.tp设计人员.Text = "设计人员";
            this.tp设计人员.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.gb设计人员基本情况, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(810, 483);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgv设计人员汇总表);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.ForeColor = System.Drawing.Color.Red;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(804, 138);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设计人员汇总表（在列表里单击鼠标右键，可选择各项功能：1.添加。2.删除。）";
            // 
            // dgv设计人员汇总表
            // 
            this.dgv设计人员汇总表.AllowUserToAddRows = false;
            this.dgv设计人员汇总表.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.dgv设计人员汇总表.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgv设计人员汇总表.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv设计人员汇总表.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.dgv设计人员汇总表.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv设计人员汇总表.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv设计人员汇总表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgv设计人员汇总表.ColumnHeadersHeight = 30;
            this.dgv设计人员汇总表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv设计人员汇总表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEmpID_设计人员汇总1,
            this.colGUID_设计人员汇总1,
            this.col序号_设计人员汇总1,
            this.col姓名_设计人员汇总1,
            this.col性别_设计人员汇总1,
            this.col身份证号_设计人员汇总1,
            this.col学历_设计人员汇总1,
            this.col从事专业_设计人员汇总1,
            this.col注册专业_设计人员汇总1,
            this.col注册证书号_设计人员汇总1,
            this.col职称等级_设计人员汇总1,
            this.col毕业时间_设计人员汇总1,
            this.col社保电脑号_设计人员汇总1,
            this.col在本项目中拟任的岗位_设计人员汇总1,
            this.col人员类型_设计人员汇总1});
            this.dgv设计人员汇总表.ContextMenuStrip = this.cmsItem;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv设计人员汇总表.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgv设计人员汇总表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv设计人员汇总表.Location = new System.Drawing.Point(3, 17);
            this.dgv设计人员汇总表.Name = "dgv设计人员汇总表";
            this.dgv设计人员汇总表.RowHeadersVisible = false;
            this.dgv设计人员汇总表.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgv设计人员汇总表.RowTemplate.Height = 23;
            this.dgv设计人员汇总表.Size = new System.Drawing.Size(798, 118);
            this.dgv设计人员汇总表.TabIndex = 0;
            this.dgv设计人员汇总表.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv设计人员汇总表_CellValueChanged);
            this.dgv设计人员汇总表.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv设计人员汇总表_RowEnter);
            this.dgv设计人员汇总表.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv设计人员汇总表_CellMouseDown);
            // 
            // colEmpID_设计人员汇总1
            // 
            this.colEmpID_设计人员汇总1.HeaderText = "EmpID";
            this.colEmpID_设计人员汇总1.Name = "colEmpID_设计人员汇总1";
            this.colEmpID_设计人员汇总1.ReadOnly = true;
            this.colEmpID_设计人员汇总1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEmpID_设计人员汇总1.Visible = false;
            // 
            // colGUID_设计人员汇总1
            // 
            this.colGUID_设计人员汇总1.HeaderText = "GUID";
            this.colGUID_设计人员汇总1.Name = "colGUID_设计人员汇总1";
            this.colGUID_设计人员汇总1.ReadOnly = true;
            this.colGUID_设计人员汇总1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colGUID_设计人员汇总1.Visible = false;
            // 
            // col序号_设计人员汇总1
            // 
            this.col序号_设计人员汇总1.HeaderText = "序号";
            this.col序号_设计人员汇总1.Name = "col序号_设计人员汇总1";
            this.col序号_设计人员汇总1.ReadOnly = true;
            this.col序号_设计人员汇总1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col序号_设计人员汇总1.Width = 40;
            // 
            // col姓名_设计人员汇总1
            // 
            this.col姓名_设计人员汇总1.HeaderText = "姓名";
            this.col姓名_设计人员汇总1.Name = "col姓名_设计人员汇总1";
            this.col姓名_设计人员汇总1.ReadOnly = true;
            this.col姓名_设计人员汇总1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col姓名_设计人员汇总1.Width = 60;
            // 
            // col性别_设计人员汇总1
            // 
            this.col性别_设计人员汇总1.HeaderText = "性别";
            this.col性别_设计人员汇总1.Name = "col性别_设计人员汇总1";
            this.col性别_设计人员汇总1.ReadOnly = true;
            this.col性别_设计人员汇总1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col性别_设计人员汇总1.Width = 40;
            // 
            // col身份证号_设计人员汇总1
            // 
            this.col身份证号_设计人员汇总1.HeaderText = "身份证号";
            this.col身份证号_设计人员汇总1.Name = "col身份证号_设计人员汇总1";
            this.col身份证号_设计人员汇总1.ReadOnly = true;
            this.col身份证号_设计人员汇总1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col身份证号_设计人员汇总1.Width = 130;
            // 
            // col学历_设计人员汇总1
            // 
            this.col学历_设计人员汇总1.HeaderText = "学历";
            this.col学历_设计人员汇总1.Name = "col学历_设计人员汇总1";
            this.col学历_设计人员汇总1.ReadOnly = true;
            this.col学历_设计人员汇总1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col学历_设计人员汇总1.Width = 80;
            // 
            // col从事专业_设计人员汇总1
            // 
            this.col从事专业_设计人员汇总1.HeaderText = "从事专业";
            this.col从事专业_设计人员汇总1.Name = "col从事专业_设计人员汇总1";
            this.col从事专业_设计人员汇总1.ReadOnly = true;
            this.col从事专业_设计人员汇总1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // col注册专业_设计人员汇总1
            // 
            this.col注册专业_设计人员汇总1.HeaderText = "注册专业";
            this.col注册专业_设计人员汇总1.Name = "col注册专业_设计人员汇总1";
            this.col注册专业_设计人员汇总1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // col注册证书号_设计人员汇总1
            // 
            this.col注册证书号_设计人员汇总1.HeaderText = "注册证书号";
            this.col注册证书号_设计人员汇总1.Name = "col注册证书号_设计人员汇总1";
            this.col注册证书号_设计人员汇总1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // col职称等级_设计人员汇总1
            // 
            this.col职称等级_设计人员汇总1.HeaderText = "职称等级";
            this.col职称等级_设计人员汇总1.Name = "col职称等级_设计人员汇总1";
            this.col职称等级_设计人员汇总1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col职称等级_设计人员汇总1.Width = 80;
            // 
            // col毕业时间_设计人员汇总1
            // 
            this.col毕业时间_设计人员汇总1.HeaderText = "毕业时间";
            this.col毕业时间_设计人员汇总1.Name = "col毕业时间_设计人员汇总1";
            this.col毕业时间_设计人员汇总1.ReadOnly = true;
            this.col毕业时间_设计人员汇总1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col毕业时间_设计人员汇总1.Visible = false;
            // 
            // col社保电脑号_设计人员汇总1
            // 
            this.col社保电脑号_设计人员汇总1.HeaderText = "社保电脑号";
            this.col社保电脑号_设计人员汇总1.Name = "col社保电脑号_设计人员汇总1";
            this.col社保电脑号_设计人员汇总1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col社保电脑号_设计人员汇总1.Width = 130;
            // 
            // col在本项目中拟任的岗位_设计人员汇总1
            // 
            this.col在本项目中拟任的岗位_设计人员汇总1.HeaderText = "在本项目中拟任的岗位";
            this.col在本项目中拟任的岗位_设计人员汇总1.Items.AddRange(new object[] {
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
            this.col在本项目中拟任的岗位_设计人员汇总1.Name = "col在本项目中拟任的岗位_设计人员汇总1";
            this.col在本项目中拟任的岗位_设计人员汇总1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col在本项目中拟任的岗位_设计人员汇总1.Width = 150;
            // 
            // col人员类型_设计人员汇总1
            // 
            this.col人员类型_设计人员汇总1.HeaderText = "人员类型";
            this.col人员类型_设计人员汇总1.Name = "col人员类型_设计人员汇总1";
            this.col人员类型_设计人员汇总1.ReadOnly = true;
            this.col人员类型_设计人员汇总1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col人员类型_设计人员汇总1.Visible = false;
            // 
            // cmsItem
            // 
            this.cmsItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdd,
            this.toolStripSeparator1,
            this.menuItemDelete});
            this.cmsItem.Name = "cmItem";
            this.cmsItem.Size = new System.Drawing.Size(128, 54);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(127, 22);
            this.menuItemAdd.Text = "1.添加(&A)";
            this.menuItemAdd.Click += new System.EventHandler(this.menuItemAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(124, 6);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(127, 22);
            this.menuItemDelete.Text = "2.删除(&D)";
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // gb设计人员基本情况
            // 
            this.gb设计人员基本情况.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb设计人员基本情况.Location = new System.Drawing.Point(3, 147);
            this.gb设计人员基本情况.Name = "gb设计人员基本情况";
            this.gb设计人员基本情况.Size = new System.Drawing.Size(804, 333);
            this.gb设计人员基本情况.TabIndex = 14;
            this.gb设计人员基本情况.TabStop = false;
            this.gb设计人员基本情况.Text = "设计人员基本情况表";
            // 
            // tp联合体副体成员
            // 
            this.tp联合体副体成员.Controls.Add(this.tab联合体副体成员);
            this.tp联合体副体成员.Location = new System.Drawing.Point(4, 204);
            this.tp联合体副体成员.Margin = new System.Windows.Forms.Padding(0);
            this.tp联合体副体成员.Name = "tp联合体副体成员";
            this.tp联合体副体成员.Size = new System.Drawing.Size(184, 0);
            this.tp联合体副体成员.TabIndex = 4;
            this.tp联合体副体成员.Text = "联合体副体成员";
            this.tp联合体副体成员.UseVisualStyleBackColor = true;
            // 
            // tab联合体副体成员
            // 
            this.tab联合体副体成员.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tab联合体副体成员.Controls.Add(this.tp基本信息_联合体副体成员);
            this.tab联合体副体成员.Controls.Add(this.tp扫描件_联合体副体成员);
            this.tab联合体副体成员.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab联合体副体成员.HeaderFont = new System.Drawing.Font("宋体", 9F);
            this.tab联合体副体成员.ItemSize = new System.Drawing.Size(80, 25);
            this.tab联合体副体成员.Location = new System.Drawing.Point(0, 0);
            this.tab联合体副体成员.Name = "tab联合体副体成员";
            this.tab联合体副体成员.SelectedIndex = 0;
            this.tab联合体副体成员.Size = new System.Drawing.Size(184, 0);
            this.tab联合体副体成员.TabIndex = 3;
            // 
            // tp基本信息_联合体副体成员
            // 
            this.tp基本信息_联合体副体成员.Controls.Add(this.pv联合体副体成员);
            this.tp基本信息_联合体副体成员.Controls.Add(this.tool联合体副体成员);
            this.tp基本信息_联合体副体成员.Location = new System.Drawing.Point(4, 29);
            this.tp基本信息_联合体副体成员.Name = "tp基本信息_联合体副体成员";
            this.tp基本信息_联合体副体成员.Padding = new System.Windows.Forms.Padding(3);
            this.tp基本信息_联合体副体成员.Size = new System.Drawing.Size(176, 0);
            this.tp基本信息_联合体副体成员.TabIndex = 0;
            this.tp基本信息_联合体副体成员.Text = "基本信息";
            this.tp基本信息_联合体副体成员.UseVisualStyleBackColor = true;
            // 
            // pv联合体副体成员
            // 
            this.pv联合体副体成员.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pv联合体副体成员.Enabled = true;
            this.pv联合体副体成员.Location = new System.Drawing.Point(3, 30);
            this.pv联合体副体成员.Name = "pv联合体副体成员";
            this.pv联合体副体成员.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pv联合体副体成员.OcxState")));
            this.pv联合体副体成员.Size = new System.Drawing.Size(170, 0);
            this.pv联合体副体成员.TabIndex = 0;
            // 
            // tool联合体副体成员
            // 
            this.tool联合体副体成员.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.tool联合体副体成员.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tool导入联合体副体成员});
            this.tool联合体副体成员.Location = new System.Drawing.Point(3, 3);
            this.tool联合体副体成员.Name = "tool联合体副体成员";
            this.tool联合体副体成员.Size = new System.Drawing.Size(170, 27);
            this.tool联合体副体成员.TabIndex = 18;
            this.tool联合体副体成员.Text = "toolStrip1";
            // 
            // tool导入联合体副体成员
            // 
            this.tool导入联合体副体成员.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.tool导入联合体副体成员.Image = global::MideVan.TBTool.UI.Properties.Resources.导入_1;
            this.tool导入联合体副体成员.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool导入联合体副体成员.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool导入联合体副体成员.Name = "tool导入联合体副体成员";
            this.tool导入联合体副体成员.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tool导入联合体副体成员.Size = new System.Drawing.Size(62, 24);
            this.tool导入联合体副体成员.Text = "导入";
            this.tool导入联合体副体成员.Click += new System.EventHandler(this.tool导入联合体副体成员_Click);
            // 
            // tp扫描件_联合体副体成员
            // 
            this.tp扫描件_联合体副体成员.Controls.Add(this.pv联合体副体成员_扫描件);
            this.tp扫描件_联合体副体成员.Controls.Add(this.tool联合体副体成员_扫描件);
            this.tp扫描件_联合体副体成员.Location = new System.Drawing.Point(4, 29);
            this.tp扫描件_联合体副体成员.Name = "tp扫描件_联合体副体成员";
            this.tp扫描件_联合体副体成员.Padding = new System.Windows.Forms.Padding(3);
            this.tp扫描件_联合体副体成员.Size = new System.Drawing.Size(184, 0);
            this.tp扫描件_联合体副体成员.TabIndex = 1;
            this.tp扫描件_联合体副体成员.Text = "扫描件";
            this.tp扫描件_联合体副体成员.UseVisualStyleBackColor = true;
            // 
            // pv联合体副体成员_扫描件
            // 
            this.pv联合体副体成员_扫描件.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pv联合体副体成员_扫描件.Enabled = true;
            this.pv联合体副体成员_扫描件.Location = new System.Drawing.Point(3, 30);
            this.pv联合体副体成员_扫描件.Name = "pv联合体副体成员_扫描件";
            this.pv联合体副体成员_扫描件.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pv联合体副体成员_扫描件.OcxState")));
            this.pv联合体副体成员_扫描件.Size = new System.Drawing.Size(178, 0);
            this.pv联合体副体成员_扫描件.TabIndex = 0;
            // 
            // tool联合体副体成员_扫描件
            // 
            this.tool联合体副体成员_扫描件.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.tool联合体副体成员_扫描件.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tool导入联合体副体成员_扫描件});
            this.tool联合体副体成员_扫描件.Location = new System.Drawing.Point(3, 3);
            this.tool联合体副体成员_扫描件.Name = "tool联合体副体成员_扫描件";
            this.tool联合体副体成员_扫描件.Size = new System.Drawing.Size(178, 27);
            this.tool联合体副体成员_扫描件.TabIndex = 18;
            this.tool联合体副体成员_扫描件.Text = "toolStrip1";
            // 
            // tool导入联合体副体成员_扫描件
            // 
            this.tool导入联合体副体成员_扫描件.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.tool导入联合体副体成员_扫描件.Image = global::MideVan.TBTool.UI.Properties.Resources.导入_1;
            this.tool导入联合体副体成员_扫描件.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool导入联合体副体成员_扫描件.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool导入联合体副体成员_扫描件.Name = "tool导入联合体副体成员_扫描件";
            this.tool导入联合体副体成员_扫描件.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tool导入联合体副体成员_扫描件.Size = new System.Drawing.Size(62, 24);
            this.tool导入联合体副体成员_扫描件.Text = "导入";
            this.tool导入联合体副体成员_扫描件.Click += new System.EventHandler(this.tool导入联合体副体成员_扫描件_Click);
            // 
            // tp业绩文件
            // 
            this.tp业绩文件.Controls.Add(this.pv业绩文件);
            this.tp业绩文件.Controls.Add(this.toolStrip1);
            this.tp业绩文件.Location = new System.Drawing.Point(4, 204);
            this.tp业绩文件.Name = "tp业绩文件";
            this.tp业绩文件.Size = new System.Drawing.Size(184, 0);
            this.tp业绩文件.TabIndex = 11;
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
            this.pv业绩文件.Size = new System.Drawing.Size(184, 0);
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
            this.tool导入业绩文件.Image = global::MideVan.TBTool.UI.Properties.Resources.导入_1;
            this.tool导入业绩文件.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool导入业绩文件.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool导入业绩文件.Name = "tool导入业绩文件";
            this.tool导入业绩文件.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tool导入业绩文件.Size = new System.Drawing.Size(62, 24);
            this.tool导入业绩文件.Text = "导入";
            this.tool导入业绩文件.Click += new System.EventHandler(this.tool导入业绩文件_Click);
            // 
            // cms投标函附件
            // 
            this.cms投标函附件.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.cms投标函附件.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cms投标函附件.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem添加,
            this.menuItem删除});
            this.cms投标函附件.Name = "cmsEvalItem";
            this.cms投标函附件.Size = new System.Drawing.Size(109, 52);
            // 
            // menuItem添加
            // 
            this.menuItem添加.Image = global::MideVan.TBTool.UI.Properties.Resources.添加;
            this.menuItem添加.Name = "menuItem添加";
            this.menuItem添加.Size = new System.Drawing.Size(108, 24);
            this.menuItem添加.Text = "添加";
            this.menuItem添加.Click += new System.EventHandler(this.tsmiAdd_Click);
            // 
            // menuItem删除
            // 
            this.menuItem删除.Image = global::MideVan.TBTool.UI.Properties.Resources.删除;
            this.menuItem删除.Name = "menuItem删除";
            this.menuItem删除.Size = new System.Drawing.Size(108, 24);
            this.menuItem删除.Text = "删除";
            this.menuItem删除.Click += new System.EventHandler(this.tsmiDelete_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // TBMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 574);
            this.Controls.Add(this.tabTB);
            this.Name = "TBMainForm";
            this.Text = "投标文件";
            this.Activated += new System.EventHandler(this.TBMainForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TBMainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ZBMainForm_FormClosed);
            this.Load += new System.EventHandler(this.TBMainForm_Load);
            this.cmsTB.ResumeLayout(false);
            this.tabTB.ResumeLayout(false);
            this.tp查看招标文件.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pv招标文件)).EndInit();
            this.tp编辑投标文件.ResumeLayout(false);
            this.tab投标文件.ResumeLayout(false);
            this.tp资格审查文件.ResumeLayout(false);
            this.tp设计文本文件.ResumeLayout(false);
            this.tp设计文本.ResumeLayout(false);
            this.tp资信标.ResumeLayout(false);
            this.tp投标函.ResumeLayout(false);
            this.tp方案演示文件.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tp设计模型.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tp展示图纸.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv图纸文件)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tp设计人员.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv设计人员汇总表)).EndInit();
            this.cmsItem.ResumeLayout(false);
            this.tp联合体副体成员.ResumeLayout(false);
            this.tab联合体副体成员.ResumeLayout(false);
            this.tp基本信息_联合体副体成员.ResumeLayout(false);
            this.tp基本信息_联合体副体成员.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv联合体副体成员)).EndInit();
            this.tool联合体副体成员.ResumeLayout(false);
            this.tool联合体副体成员.PerformLayout();
            this.tp扫描件_联合体副体成员.ResumeLayout(false);
            this.tp扫描件_联合体副体成员.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv联合体副体成员_扫描件)).EndInit();
            this.tool联合体副体成员_扫描件.ResumeLayout(false);
            this.tool联合体副体成员_扫描件.PerformLayout();
            this.tp业绩文件.ResumeLayout(false);
            this.tp业绩文件.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv业绩文件)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cms投标函附件.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
