namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    partial class ProjectInfoUCtl_HJ_QT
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pgProjectInfo = new MideVan.Common.PropertyGridEx();
            this.gbEvalMethod = new System.Windows.Forms.GroupBox();
            this.rbZHPG = new System.Windows.Forms.RadioButton();
            this.rbZDTBJF = new System.Windows.Forms.RadioButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbEvalMethod.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pgProjectInfo);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbEvalMethod);
            this.splitContainer1.Size = new System.Drawing.Size(805, 600);
            this.splitContainer1.SplitterDistance = 476;
            this.splitContainer1.TabIndex = 2;
            // 
            // pgProjectInfo
            // 
            this.pgProjectInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgProjectInfo.HelpVisible = false;
            this.pgProjectInfo.Location = new System.Drawing.Point(0, 0);
            this.pgProjectInfo.Name = "pgProjectInfo";
            this.pgProjectInfo.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.pgProjectInfo.Size = new System.Drawing.Size(476, 600);
            this.pgProjectInfo.TabIndex = 2;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            // 
            // gbEvalMethod
            // 
            this.gbEvalMethod.Controls.Add(this.rbZHPG);
            this.gbEvalMethod.Controls.Add(this.rbZDTBJF);
            this.gbEvalMethod.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbEvalMethod.Location = new System.Drawing.Point(0, 0);
            this.gbEvalMethod.Name = "gbEvalMethod";
            this.gbEvalMethod.Size = new System.Drawing.Size(325, 82);
            this.gbEvalMethod.TabIndex = 4;
            this.gbEvalMethod.TabStop = false;
            this.gbEvalMethod.Text = "Evaluation Method";
            // 
            // rbZHPG
            // 
            this.rbZHPG.AutoSize = true;
            this.rbZHPG.Location = new System.Drawing.Point(17, 49);
            this.rbZHPG.Name = "rbZHPG";
            this.rbZHPG.Size = new System.Drawing.Size(83, 16);
            this.rbZHPG.TabIndex = 2;
            this.rbZHPG.TabStop = true;
            this.rbZHPG.Text = "Comprehensive Evaluation";
            this.rbZHPG.UseVisualStyleBackColor = true;
            // 
            // rbZDTBJF
            // 
            this.rbZDTBJF.AutoSize = true;
            this.rbZDTBJF.Location = new System.Drawing.Point(17, 24);
            this.rbZDTBJF.Name = "rbZDTBJF";
            this.rbZDTBJF.Size = new System.Drawing.Size(95, 16);
            this.rbZDTBJF.TabIndex = 1;
            this.rbZDTBJF.TabStop = true;
            this.rbZDTBJF.Text = "Lowest Bid Price";
            this.rbZDTBJF.UseVisualStyleBackColor = true;
            // 
            // ProjectInfoUCtl_HJ_QT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_HJ_QT";
            this.Size = new System.Drawing.Size(805, 600);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbEvalMethod.ResumeLayout(false);
            this.gbEvalMethod.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private MideVan.Common.PropertyGridEx pgProjectInfo;
        private System.Windows.Forms.GroupBox gbEvalMethod;
        public System.Windows.Forms.RadioButton rbZHPG;
        public System.Windows.Forms.RadioButton rbZDTBJF;
    }
}
