namespace MideVan.UserControls.TB.TechBidUCtl
{
    partial class TechBidPDFUCtl_HJ_QT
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TechBidPDFUCtl_HJ_QT));
            this.scPrecept = new System.Windows.Forms.SplitContainer();
            this.tvTechBid = new System.Windows.Forms.TreeView();
            this.tabPrecept = new MideVan.Common.TabControlEx();
            this.tpPrecept = new System.Windows.Forms.TabPage();
            this.pvPJXM = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.cmsPrecept = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiImportImageFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiImportImageFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.ofdImageFile = new System.Windows.Forms.OpenFileDialog();
            this.fbdImageFilePath = new System.Windows.Forms.FolderBrowserDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.scPrecept.Panel1.SuspendLayout();
            this.scPrecept.Panel2.SuspendLayout();
            this.scPrecept.SuspendLayout();
            this.tabPrecept.SuspendLayout();
            this.tpPrecept.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pvPJXM)).BeginInit();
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
            this.scPrecept.Panel1.Controls.Add(this.tvTechBid);
            // 
            // scPrecept.Panel2
            // 
            this.scPrecept.Panel2.Controls.Add(this.tabPrecept);
            this.scPrecept.Size = new System.Drawing.Size(711, 456);
            this.scPrecept.SplitterDistance = 134;
            this.scPrecept.SplitterWidth = 1;
            this.scPrecept.TabIndex = 1;
            // 
            // tvTechBid
            // 
            this.tvTechBid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.tvTechBid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvTechBid.Location = new System.Drawing.Point(0, 0);
            this.tvTechBid.Name = "tvTechBid";
            this.tvTechBid.Size = new System.Drawing.Size(132, 454);
            this.tvTechBid.TabIndex = 1;
            this.tvTechBid.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTechBid_AfterSelect);
            // 
            // tabPrecept
            // 
            this.tabPrecept.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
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
            this.tpPrecept.Controls.Add(this.pvPJXM);
            this.tpPrecept.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tpPrecept.Location = new System.Drawing.Point(4, 26);
            this.tpPrecept.Margin = new System.Windows.Forms.Padding(0);
            this.tpPrecept.Name = "tpPrecept";
            this.tpPrecept.Size = new System.Drawing.Size(566, 424);
            this.tpPrecept.TabIndex = 0;
            this.tpPrecept.Text = "技术标";
            this.tpPrecept.UseVisualStyleBackColor = true;
            // 
            // pvPJXM
            // 
            this.pvPJXM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pvPJXM.Enabled = true;
            this.pvPJXM.Location = new System.Drawing.Point(0, 0);
            this.pvPJXM.Margin = new System.Windows.Forms.Padding(0);
            this.pvPJXM.Name = "pvPJXM";
            this.pvPJXM.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pvPJXM.OcxState")));
            this.pvPJXM.Size = new System.Drawing.Size(566, 424);
            this.pvPJXM.TabIndex = 0;
            // 
            // cmsPrecept
            // 
            this.cmsPrecept.Name = "cmsPrecept";
            this.cmsPrecept.Size = new System.Drawing.Size(61, 4);
            // 
            // tsmiImportImageFile
            // 
            this.tsmiImportImageFile.Name = "tsmiImportImageFile";
            this.tsmiImportImageFile.Size = new System.Drawing.Size(32, 19);
            // 
            // tsmiImportImageFolder
            // 
            this.tsmiImportImageFolder.Name = "tsmiImportImageFolder";
            this.tsmiImportImageFolder.Size = new System.Drawing.Size(32, 19);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // TechBidPDFUCtl_HJ_QT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scPrecept);
            this.Name = "TechBidPDFUCtl_HJ_QT";
            this.Size = new System.Drawing.Size(711, 456);
            this.scPrecept.Panel1.ResumeLayout(false);
            this.scPrecept.Panel2.ResumeLayout(false);
            this.scPrecept.ResumeLayout(false);
            this.tabPrecept.ResumeLayout(false);
            this.tpPrecept.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pvPJXM)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer scPrecept;
        private MideVan.Common.TabControlEx tabPrecept;
        private System.Windows.Forms.TabPage tpPrecept;
        private System.Windows.Forms.ContextMenuStrip cmsPrecept;
        private System.Windows.Forms.ToolStripMenuItem tsmiImportImageFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiImportImageFolder;
        private System.Windows.Forms.OpenFileDialog ofdImageFile;
        private System.Windows.Forms.FolderBrowserDialog fbdImageFilePath;
        private AxPDFXCviewAxLib.AxCoPDFXCview pvPJXM;
        private System.Windows.Forms.TreeView tvTechBid;
        private System.Windows.Forms.ImageList imageList1;

    }
}
