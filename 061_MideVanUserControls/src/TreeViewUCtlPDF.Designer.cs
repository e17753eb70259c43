namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    partial class TreeViewUCtlPDF
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreeViewUCtlPDF));
            this.scPrecept = new System.Windows.Forms.SplitContainer();
            this.tvPrecept = new TreeViewUCtl2();
            this.tabPrecept = new MideVan.Common.TabControlEx();
            this.tpPrecept = new System.Windows.Forms.TabPage();
            this.pvPrecept = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.cmsPrecept = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiImportImageFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiImportImageFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.ofdImageFile = new System.Windows.Forms.OpenFileDialog();
            this.fbdImageFilePath = new System.Windows.Forms.FolderBrowserDialog();
            this.scPrecept.Panel1.SuspendLayout();
            this.scPrecept.Panel2.SuspendLayout();
            this.scPrecept.SuspendLayout();
            this.tabPrecept.SuspendLayout();
            this.tpPrecept.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pvPrecept)).BeginInit();
            this.cmsPrecept.SuspendLayout();
            this.SuspendLayout();
            // 
            // scPrecept
            // 
            this.scPrecept.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scPrecept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scPrecept.Location = new System.Drawing.Point(0, 0);
            this.scPrecept.Name = "scPrecept";
            // 
            // scPrecept.Panel1
            // 
            this.scPrecept.Panel1.Controls.Add(this.tvPrecept);
            // 
            // scPrecept.Panel2
            // 
            this.scPrecept.Panel2.Controls.Add(this.tabPrecept);
            this.scPrecept.Size = new System.Drawing.Size(711, 456);
            this.scPrecept.SplitterDistance = 134;
            this.scPrecept.SplitterWidth = 1;
            this.scPrecept.TabIndex = 1;
            // 
            // tvPrecept
            // 
            this.tvPrecept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvPrecept.ListBoxDetails = null;
            this.tvPrecept.Location = new System.Drawing.Point(0, 0);
            this.tvPrecept.Margin = new System.Windows.Forms.Padding(0);
            this.tvPrecept.Name = "tvPrecept";
            this.tvPrecept.Size = new System.Drawing.Size(132, 454);
            this.tvPrecept.TabIndex = 4;
            this.tvPrecept.TreeViewAfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvPrecept_TreeViewAfterSelect);
            this.tvPrecept.TreeViewMouseDown += new System.Windows.Forms.MouseEventHandler(this.tvPrecept_TreeViewMouseDown);
            // 
            // tabPrecept
            // 
            this.tabPrecept.Controls.Add(this.tpPrecept);
            this.tabPrecept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrecept.Location = new System.Drawing.Point(0, 0);
            this.tabPrecept.Margin = new System.Windows.Forms.Padding(0);
            this.tabPrecept.Name = "tabPrecept";
            this.tabPrecept.SelectedIndex = 0;
            this.tabPrecept.Size = new System.Drawing.Size(574, 454);
            this.tabPrecept.TabIndex = 0;
            // 
            // tpPrecept
            // 
            this.tpPrecept.Controls.Add(this.pvPrecept);
            this.tpPrecept.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tpPrecept.Location = new System.Drawing.Point(4, 22);
            this.tpPrecept.Margin = new System.Windows.Forms.Padding(0);
            this.tpPrecept.Name = "tpPrecept";
            this.tpPrecept.Size = new System.Drawing.Size(566, 428);
            this.tpPrecept.TabIndex = 0;
            this.tpPrecept.Text = "设计文本文件";
            this.tpPrecept.UseVisualStyleBackColor = true;
            // 
            // pvPrecept
            // 
            this.pvPrecept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pvPrecept.Enabled = true;
            this.pvPrecept.Location = new System.Drawing.Point(0, 0);
            this.pvPrecept.Margin = new System.Windows.Forms.Padding(0);
            this.pvPrecept.Name = "pvPrecept";
            this.pvPrecept.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pvPrecept.OcxState")));
            this.pvPrecept.Size = new System.Drawing.Size(566, 428);
            this.pvPrecept.TabIndex = 0;
            // 
            // cmsPrecept
            // 
            this.cmsPrecept.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiImportImageFile,
            this.tsmiImportImageFolder});
            this.cmsPrecept.Name = "cmsPrecept";
            this.cmsPrecept.Size = new System.Drawing.Size(153, 70);
            // 
            // tsmiImportImageFile
            // 
            this.tsmiImportImageFile.Image = global::MideVan.UserControls标书编制工具.深圳.建设工程.Properties.Resources.单个导入;
            this.tsmiImportImageFile.Name = "tsmiImportImageFile";
            this.tsmiImportImageFile.Size = new System.Drawing.Size(152, 22);
            this.tsmiImportImageFile.Text = "单个导入";
            this.tsmiImportImageFile.Visible = false;
            this.tsmiImportImageFile.Click += new System.EventHandler(this.tsmiImportImageFile_Click);
            // 
            // tsmiImportImageFolder
            // 
            this.tsmiImportImageFolder.Image = global::MideVan.UserControls标书编制工具.深圳.建设工程.Properties.Resources.目录导入;
            this.tsmiImportImageFolder.Name = "tsmiImportImageFolder";
            this.tsmiImportImageFolder.Size = new System.Drawing.Size(152, 22);
            this.tsmiImportImageFolder.Text = "目录导入";
            this.tsmiImportImageFolder.Click += new System.EventHandler(this.tsmiImportImageFolder_Click);
            // 
            // TreeViewUCtlPDF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scPrecept);
            this.Name = "TechBidUCtlPDF_SZ_SJ";
            this.Size = new System.Drawing.Size(711, 456);
            this.scPrecept.Panel1.ResumeLayout(false);
            this.scPrecept.Panel2.ResumeLayout(false);
            this.scPrecept.ResumeLayout(false);
            this.tabPrecept.ResumeLayout(false);
            this.tpPrecept.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pvPrecept)).EndInit();
            this.cmsPrecept.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer scPrecept;
        private TreeViewUCtl2 tvPrecept;
        private MideVan.Common.TabControlEx tabPrecept;
        private System.Windows.Forms.TabPage tpPrecept;
        private System.Windows.Forms.ContextMenuStrip cmsPrecept;
        private System.Windows.Forms.ToolStripMenuItem tsmiImportImageFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiImportImageFolder;
        private System.Windows.Forms.OpenFileDialog ofdImageFile;
        private System.Windows.Forms.FolderBrowserDialog fbdImageFilePath;
        private AxPDFXCviewAxLib.AxCoPDFXCview pvPrecept;
    }
}
