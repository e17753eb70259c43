namespace MideVan.BidTool.MainUI
{
    partial class ViewTBJForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewTBJForm));
            this.tabTBJ = new MideVan.Common.TabControlEx();
            this.tpZBFile = new System.Windows.Forms.TabPage();
            this.zbFilePDFView = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.tpViewTechBid = new System.Windows.Forms.TabPage();
            this.pvTechBid = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.tpViewProjectBid = new System.Windows.Forms.TabPage();
            this.pvProjectBid = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.tpViewSubProject = new System.Windows.Forms.TabPage();
            this.pvSubProject = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.axSZCAPKIA1 = new AxCallaLix.AxSZCAPKIA();
            this.tabTBJ.SuspendLayout();
            this.tpZBFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zbFilePDFView)).BeginInit();
            this.tpViewTechBid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pvTechBid)).BeginInit();
            this.tpViewProjectBid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pvProjectBid)).BeginInit();
            this.tpViewSubProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pvSubProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axSZCAPKIA1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabTBJ
            // 
            this.tabTBJ.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tabTBJ.Controls.Add(this.tpZBFile);
            this.tabTBJ.Controls.Add(this.tpViewTechBid);
            this.tabTBJ.Controls.Add(this.tpViewProjectBid);
            this.tabTBJ.Controls.Add(this.tpViewSubProject);
            this.tabTBJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTBJ.Location = new System.Drawing.Point(0, 0);
            this.tabTBJ.Name = "tabTBJ";
            this.tabTBJ.SelectedIndex = 0;
            this.tabTBJ.Size = new System.Drawing.Size(792, 566);
            this.tabTBJ.TabIndex = 1;
            // 
            // tpZBFile
            // 
            this.tpZBFile.Controls.Add(this.zbFilePDFView);
            this.tpZBFile.Location = new System.Drawing.Point(4, 26);
            this.tpZBFile.Name = "tpZBFile";
            this.tpZBFile.Size = new System.Drawing.Size(784, 536);
            this.tpZBFile.TabIndex = 0;
            this.tpZBFile.Tag = "ZBWJ.pdf";
            this.tpZBFile.Text = "招标文件";
            this.tpZBFile.UseVisualStyleBackColor = true;
            // 
            // zbFilePDFView
            // 
            this.zbFilePDFView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zbFilePDFView.Enabled = true;
            this.zbFilePDFView.Location = new System.Drawing.Point(0, 0);
            this.zbFilePDFView.Name = "zbFilePDFView";
            this.zbFilePDFView.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("zbFilePDFView.OcxState")));
            this.zbFilePDFView.Size = new System.Drawing.Size(784, 536);
            this.zbFilePDFView.TabIndex = 0;
            // 
            // tpViewTechBid
            // 
            this.tpViewTechBid.Controls.Add(this.pvTechBid);
            this.tpViewTechBid.Location = new System.Drawing.Point(4, 26);
            this.tpViewTechBid.Name = "tpViewTechBid";
            this.tpViewTechBid.Size = new System.Drawing.Size(784, 536);
            this.tpViewTechBid.TabIndex = 1;
            this.tpViewTechBid.Tag = "投标书.pdf";
            this.tpViewTechBid.Text = "施工组织设计";
            this.tpViewTechBid.UseVisualStyleBackColor = true;
            // 
            // pvTechBid
            // 
            this.pvTechBid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pvTechBid.Enabled = true;
            this.pvTechBid.Location = new System.Drawing.Point(0, 0);
            this.pvTechBid.Name = "pvTechBid";
            this.pvTechBid.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pvTechBid.OcxState")));
            this.pvTechBid.Size = new System.Drawing.Size(784, 536);
            this.pvTechBid.TabIndex = 1;
            // 
            // tpViewProjectBid
            // 
            this.tpViewProjectBid.Controls.Add(this.pvProjectBid);
            this.tpViewProjectBid.Location = new System.Drawing.Point(4, 26);
            this.tpViewProjectBid.Name = "tpViewProjectBid";
            this.tpViewProjectBid.Size = new System.Drawing.Size(784, 536);
            this.tpViewProjectBid.TabIndex = 2;
            this.tpViewProjectBid.Tag = "项目管理机构.pdf";
            this.tpViewProjectBid.Text = "项目管理机构";
            this.tpViewProjectBid.UseVisualStyleBackColor = true;
            // 
            // pvProjectBid
            // 
            this.pvProjectBid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pvProjectBid.Enabled = true;
            this.pvProjectBid.Location = new System.Drawing.Point(0, 0);
            this.pvProjectBid.Name = "pvProjectBid";
            this.pvProjectBid.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pvProjectBid.OcxState")));
            this.pvProjectBid.Size = new System.Drawing.Size(784, 536);
            this.pvProjectBid.TabIndex = 2;
            // 
            // tpViewSubProject
            // 
            this.tpViewSubProject.Controls.Add(this.pvSubProject);
            this.tpViewSubProject.Location = new System.Drawing.Point(4, 26);
            this.tpViewSubProject.Name = "tpViewSubProject";
            this.tpViewSubProject.Size = new System.Drawing.Size(784, 536);
            this.tpViewSubProject.TabIndex = 3;
            this.tpViewSubProject.Tag = "拟分包项目情况.pdf";
            this.tpViewSubProject.Text = "拟分包项目情况";
            this.tpViewSubProject.UseVisualStyleBackColor = true;
            // 
            // pvSubProject
            // 
            this.pvSubProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pvSubProject.Enabled = true;
            this.pvSubProject.Location = new System.Drawing.Point(0, 0);
            this.pvSubProject.Name = "pvSubProject";
            this.pvSubProject.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pvSubProject.OcxState")));
            this.pvSubProject.Size = new System.Drawing.Size(784, 536);
            this.pvSubProject.TabIndex = 2;
            // 
            // axSZCAPKIA1
            // 
            this.axSZCAPKIA1.Enabled = true;
            this.axSZCAPKIA1.Location = new System.Drawing.Point(452, 0);
            this.axSZCAPKIA1.Name = "axSZCAPKIA1";
            this.axSZCAPKIA1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axSZCAPKIA1.OcxState")));
            this.axSZCAPKIA1.Size = new System.Drawing.Size(8, 8);
            this.axSZCAPKIA1.TabIndex = 2;
            // 
            // ViewTBJForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.axSZCAPKIA1);
            this.Controls.Add(this.tabTBJ);
            this.Name = "ViewTBJForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查看投标文件";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ViewTBJForm_Load);
            this.tabTBJ.ResumeLayout(false);
            this.tpZBFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zbFilePDFView)).EndInit();
            this.tpViewTechBid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pvTechBid)).EndInit();
            this.tpViewProjectBid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pvProjectBid)).EndInit();
            this.tpViewSubProject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pvSubProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axSZCAPKIA1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MideVan.Common.TabControlEx tabTBJ;
        private System.Windows.Forms.TabPage tpZBFile;
        private AxPDFXCviewAxLib.AxCoPDFXCview zbFilePDFView;
        private System.Windows.Forms.TabPage tpViewTechBid;
        private System.Windows.Forms.TabPage tpViewProjectBid;
        private System.Windows.Forms.TabPage tpViewSubProject;
        private AxPDFXCviewAxLib.AxCoPDFXCview pvTechBid;
        private AxPDFXCviewAxLib.AxCoPDFXCview pvProjectBid;
        private AxPDFXCviewAxLib.AxCoPDFXCview pvSubProject;
        private AxCallaLix.AxSZCAPKIA axSZCAPKIA1;
    }
}
