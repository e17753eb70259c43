using System;
using MideVan.Common;
using MideVan.TBTool.BaseUI;
using MideVan.TBTool.Interface;
using MideVan.TBTool.UI.Properties;
using MideVan.UserControls标书编制工具.深圳.建设工程;

namespace MideVan.TBTool.UI.QT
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
        /// 设计器支持所需的方法 - 不要修改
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
            this.tv资信标 = new UserControls标书编制工具.深圳.建设工程.TreeViewUCtl();
            this.tp技术标 = new System.Windows.Forms.TabPage();
            this.tv技术标 = new UserControls标书编制工具.深圳.建设工程.TreeViewUCtl();
            this.tp商务标 = new System.Windows.Forms.TabPage();
            this.tv商务标 = new UserControls标书编制工具.深圳.建设工程.TreeViewUCtl();
            this.tp投标函 = new System.Windows.Forms.TabPage();
            this.tv投标函 = new UserControls标书编制工具.深圳.建设工程.TreeViewUCtl();
            this.tp资格审查文件 = new System.Windows.Forms.TabPage();
            this.pv资格审查文件 = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.tool资格审查文件 = new System.Windows.Forms.ToolStrip();
            this.tool导入资审文件 = new System.Windows.Forms.ToolStripButton();
            this.tp业绩文件 = new System.Windows.Forms.TabPage();
            this.pv业绩文件 = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tool导入业绩文件 = new System.Windows.Forms.ToolStripButton();
            this.cmsTB = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmsAssignImport = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsQuickImport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tp查看招标文件.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv招标文件)).BeginInit();
            this.tabTB.SuspendLayout();
            this.tp编辑投标文件.SuspendLayout();
            this.tab投标文件.SuspendLayout();
            this.tp资信标.SuspendLayout();
            this.tp技术标.SuspendLayout();
            this.tp商务标.SuspendLayout();
            this.tp投标函.SuspendLayout();
            this.tp资格审查文件.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv资格审查文件)).BeginInit();
            this.tool资格审查文件.SuspendLayout();
            this.tp业绩文件.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv业绩文件)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.cmsTB.SuspendLayout();
            this.SuspendLayout();
            // 
            // ofdTB
            // 
            this.ofdTB.Filter = "word文件|*.doc;*docx";
            // 
            // tp查看招标文件
            // 
            this.tp查看招标文件.Controls.Add(this.pv招标文件);
            this.tp查看招标文件.Location = new System.Drawing.Point(4, 26);
            this.tp查看招标文件.Margin = new System.Windows.Forms.Padding(0);
            this.tp查看招标文件.Name = "tp查看招标文件";
            this.tp查看招标文件.Size = new System.Drawing.Size(784, 536);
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
            this.pv招标文件.Size = new System.Drawing.Size(784, 536);
            this.pv招标文件.TabIndex = 2;
            // 
            // tabTB
            // 
            this.tabTB.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tabTB.Controls.Add(this.tp查看招标文件);
            this.tabTB.Controls.Add(this.tp编辑投标文件);
            this.tabTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTB.HeaderFont = new System.Drawing.Font("宋体", 9F);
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
            this.tp编辑投标文件.Location = new System.Drawing.Point(4, 26);
            this.tp编辑投标文件.Margin = new System.Windows.Forms.Padding(0);
            this.tp编辑投标文件.Name = "tp编辑投标文件";
            this.tp编辑投标文件.Size = new System.Drawing.Size(784, 536);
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
            this.tab投标文件.Location = new System.Drawing.Point(0, 0);
            this.tab投标文件.Margin = new System.Windows.Forms.Padding(0);
            this.tab投标文件.Name = "tab投标文件";
            this.tab投标文件.SelectedIndex = 0;
            this.tab投标文件.Size = new System.Drawing.Size(784, 536);
            this.tab投标文件.TabIndex = 0;
            this.tab投标文件.SelectedIndexChanged += new System.EventHandler(this.tab投标文件_SelectedIndexChanged);
            // 
            // tp资信标
            // 
            this.tp资信标.Controls.Add(this.tv资信标);
            this.tp资信标.Location = new System.Drawing.Point(4, 26);
            this.tp资信标.Margin = new System.Windows.Forms.Padding(0);
            this.tp资信标.Name = "tp资信标";
            this.tp资信标.Size = new System.Drawing.Size(776, 506);
            this.tp资信标.TabIndex = 0;
            this.tp资信标.Tag = "资信标评审";
            this.tp资信标.Text = "资信标";
            this.tp资信标.UseVisualStyleBackColor = true;
            // 
            // tv资信标
            // 
            this.tv资信标.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv资信标.ListBoxDetails = null;
            this.tv资信标.Location = new System.Drawing.Point(0, 0);
            this.tv资信标.Margin = new System.Windows.Forms.Padding(0);
            this.tv资信标.Name = "tv资信标";
            this.tv资信标.Size = new System.Drawing.Size(776, 506);
            this.tv资信标.TabIndex = 4;
            this.tv资信标.TreeViewAfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterSelect);
            this.tv资信标.TreeViewMouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewCtl_TreeViewMouseDown);
            this.tv资信标.TreeViewAfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterCollapse);
            this.tv资信标.TreeViewAfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterExpand);
            // 
            // tp技术标
            // 
            this.tp技术标.Controls.Add(this.tv技术标);
            this.tp技术标.Location = new System.Drawing.Point(4, 26);
            this.tp技术标.Margin = new System.Windows.Forms.Padding(0);
            this.tp技术标.Name = "tp技术标";
            this.tp技术标.Size = new System.Drawing.Size(184, 40);
            this.tp技术标.TabIndex = 1;
            this.tp技术标.Tag = "技术标评审";
            this.tp技术标.Text = "技术标";
            this.tp技术标.UseVisualStyleBackColor = true;
            // 
            // tv技术标
            // 
            this.tv技术标.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv技术标.ListBoxDetails = null;
            this.tv技术标.Location = new System.Drawing.Point(0, 0);
            this.tv技术标.Margin = new System.Windows.Forms.Padding(0);
            this.tv技术标.Name = "tv技术标";
            this.tv技术标.Size = new System.Drawing.Size(184, 40);
            this.tv技术标.TabIndex = 1;
            this.tv技术标.TreeViewAfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterSelect);
            this.tv技术标.TreeViewMouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewCtl_TreeViewMouseDown);
            this.tv技术标.TreeViewAfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterCollapse);
            this.tv技术标.TreeViewAfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterExpand);
            // 
            // tp商务标
            // 
            this.tp商务标.Controls.Add(this.tv商务标);
            this.tp商务标.Location = new System.Drawing.Point(4, 26);
            this.tp商务标.Margin = new System.Windows.Forms.Padding(0);
            this.tp商务标.Name = "tp商务标";
            this.tp商务标.Size = new System.Drawing.Size(184, 40);
            this.tp商务标.TabIndex = 4;
            this.tp商务标.Tag = "商务标评审";
            this.tp商务标.Text = "商务标";
            this.tp商务标.UseVisualStyleBackColor = true;
            // 
            // tv商务标
            // 
            this.tv商务标.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv商务标.ListBoxDetails = null;
            this.tv商务标.Location = new System.Drawing.Point(0, 0);
            this.tv商务标.Margin = new System.Windows.Forms.Padding(0);
            this.tv商务标.Name = "tv商务标";
            this.tv商务标.Size = new System.Drawing.Size(184, 40);
            this.tv商务标.TabIndex = 2;
            this.tv商务标.TreeViewAfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterSelect);
            this.tv商务标.TreeViewMouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewCtl_TreeViewMouseDown);
            this.tv商务标.TreeViewAfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterCollapse);
            this.tv商务标.TreeViewAfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterExpand);
            // 
            // tp投标函
            // 
            this.tp投标函.Controls.Add(this.tv投标函);
            this.tp投标函.Location = new System.Drawing.Point(4, 26);
            this.tp投标函.Margin = new System.Windows.Forms.Padding(0);
            this.tp投标函.Name = "tp投标函";
            this.tp投标函.Size = new System.Drawing.Size(776, 506);
            this.tp投标函.TabIndex = 5;
            this.tp投标函.Tag = "投标函";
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
            this.tv投标函.Size = new System.Drawing.Size(776, 506);
            this.tv投标函.TabIndex = 3;
            this.tv投标函.TreeViewAfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterSelect);
            this.tv投标函.TreeViewMouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewCtl_TreeViewMouseDown);
            this.tv投标函.TreeViewAfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterCollapse);
            this.tv投标函.TreeViewAfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCtl_TreeViewAfterExpand);
            // 
            // tp资格审查文件
            // 
            this.tp资格审查文件.Controls.Add(this.pv资格审查文件);
            this.tp资格审查文件.Controls.Add(this.tool资格审查文件);
            this.tp资格审查文件.Location = new System.Drawing.Point(4, 26);
            this.tp资格审查文件.Margin = new System.Windows.Forms.Padding(0);
            this.tp资格审查文件.Name = "tp资格审查文件";
            this.tp资格审查文件.Size = new System.Drawing.Size(184, 40);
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
            this.pv资格审查文件.Size = new System.Drawing.Size(184, 13);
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
            this.tool导入资审文件.Image = global::MideVan.TBTool.UI.Properties.Resources.导入_1;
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
            this.tp业绩文件.Location = new System.Drawing.Point(4, 26);
            this.tp业绩文件.Name = "tp业绩文件";
            this.tp业绩文件.Size = new System.Drawing.Size(184, 40);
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
            this.pv业绩文件.Size = new System.Drawing.Size(184, 13);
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
            this.tmsAssignImport.Image = global::MideVan.TBTool.UI.Properties.Resources.导入_1;
            this.tmsAssignImport.Name = "tmsAssignImport";
            this.tmsAssignImport.Size = new System.Drawing.Size(148, 22);
            this.tmsAssignImport.Tag = "导入";
            this.tmsAssignImport.Text = "导入外部文件";
            this.tmsAssignImport.ToolTipText = "将外部文件导入到选中节点";
            this.tmsAssignImport.Click += new System.EventHandler(this.tmsAssignImport_Click);
            // 
            // tmsQuickImport
            // 
            this.tmsQuickImport.Image = global::MideVan.TBTool.UI.Properties.Resources.快速导入_1;
            this.tmsQuickImport.Name = "tmsQuickImport";
            this.tmsQuickImport.Size = new System.Drawing.Size(148, 22);
            this.tmsQuickImport.Tag = "快速导入";
            this.tmsQuickImport.Text = "快速导入";
            this.tmsQuickImport.Click += new System.EventHandler(this.tmsQuickImport_Click);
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
            this.tp技术标.ResumeLayout(false);
            this.tp商务标.ResumeLayout(false);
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
            this.cmsTB.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.OpenFileDialog ofdTB;
        private System.Windows.Forms.SaveFileDialog sfdTB;
        private System.Windows.Forms.TabPage tp查看招标文件;
        private AxPDFXCviewAxLib.AxCoPDFXCview pv招标文件;
        private TabControlEx tabTB;
        private System.Windows.Forms.TabPage tp编辑投标文件;
        private TabControlEx tab投标文件;
        private System.Windows.Forms.TabPage tp资信标;
        private System.Windows.Forms.TabPage tp技术标;
        private TreeViewUCtl tv技术标;
        private System.Windows.Forms.ContextMenuStrip cmsTB;
        private System.Windows.Forms.ToolStripMenuItem tmsAssignImport;
        private System.Windows.Forms.TabPage tp资格审查文件;
        private AxPDFXCviewAxLib.AxCoPDFXCview pv资格审查文件;
        private TreeViewUCtl tv资信标;
        private System.Windows.Forms.ToolStripMenuItem tmsQuickImport;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
        private System.Windows.Forms.TabPage tp商务标;
        private System.Windows.Forms.TabPage tp投标函;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStrip tool资格审查文件;
        private System.Windows.Forms.ToolStripButton tool导入资审文件;
        private TreeViewUCtl tv商务标;
        private TreeViewUCtl tv投标函;
        private System.Windows.Forms.TabPage tp业绩文件;
        private AxPDFXCviewAxLib.AxCoPDFXCview pv业绩文件;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tool导入业绩文件;
    }
}
