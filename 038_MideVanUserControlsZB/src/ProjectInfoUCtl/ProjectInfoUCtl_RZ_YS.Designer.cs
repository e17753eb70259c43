namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    partial class ProjectInfoUCtl_RZ_YS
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

        private void InitializeComponent()
        {
            this.pgProjectInfo = new MideVan.Common.PropertyGridEx();
            this.SuspendLayout();
            // 
            // pgProjectInfo
            // 
            this.pgProjectInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgProjectInfo.HelpVisible = false;
            this.pgProjectInfo.Location = new System.Drawing.Point(0, 0);
            this.pgProjectInfo.Name = "pgProjectInfo";
            this.pgProjectInfo.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.pgProjectInfo.Size = new System.Drawing.Size(800, 600);
            this.pgProjectInfo.TabIndex = 2;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            // 
            // ProjectInfoUCtl_RZ_YS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pgProjectInfo);
            this.Name = "ProjectInfoUCtl_RZ_YS";
            this.Size = new System.Drawing.Size(800, 600);
            this.ResumeLayout(false);
        }

        private MideVan.Common.PropertyGridEx pgProjectInfo;
    }
}
