namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    partial class ProjectInfoUCtl_TY_SG
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pgProjectInfo = new MideVan.Common.PropertyGridEx();
            this.gbEvalMethod = new System.Windows.Forms.GroupBox();
            this.rbHLDJ = new System.Windows.Forms.RadioButton();
            this.rbZHPG = new System.Windows.Forms.RadioButton();
            this.rbZDJF = new System.Windows.Forms.RadioButton();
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
            this.splitContainer1.Panel1.Controls.Add(this.pgProjectInfo);
            this.splitContainer1.Panel2.Controls.Add(this.gbEvalMethod);
            this.splitContainer1.Size = new System.Drawing.Size(800, 600);
            this.splitContainer1.SplitterDistance = 474;
            this.splitContainer1.TabIndex = 1;
            // 
            // pgProjectInfo
            // 
            this.pgProjectInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgProjectInfo.HelpVisible = false;
            this.pgProjectInfo.Location = new System.Drawing.Point(0, 0);
            this.pgProjectInfo.Name = "pgProjectInfo";
            this.pgProjectInfo.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.pgProjectInfo.Size = new System.Drawing.Size(474, 600);
            this.pgProjectInfo.TabIndex = 2;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            this.pgProjectInfo.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgProjectInfo_PropertyValueChanged);
            // 
            // gbEvalMethod
            // 
            this.gbEvalMethod.Controls.Add(this.rbHLDJ);
            this.gbEvalMethod.Controls.Add(this.rbZHPG);
            this.gbEvalMethod.Controls.Add(this.rbZDJF);
            this.gbEvalMethod.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbEvalMethod.Location = new System.Drawing.Point(0, 0);
            this.gbEvalMethod.Name = "gbEvalMethod";
            this.gbEvalMethod.Size = new System.Drawing.Size(322, 100);
            this.gbEvalMethod.TabIndex = 4;
            this.gbEvalMethod.TabStop = false;
            this.gbEvalMethod.Text = "EvalMethod";
            // 
            // rbHLDJ
            // 
            this.rbHLDJ.AutoSize = true;
            this.rbHLDJ.Location = new System.Drawing.Point(17, 75);
            this.rbHLDJ.Name = "rbHLDJ";
            this.rbHLDJ.Size = new System.Drawing.Size(83, 16);
            this.rbHLDJ.TabIndex = 3;
            this.rbHLDJ.TabStop = true;
            this.rbHLDJ.Text = "HLDJ";
            this.rbHLDJ.UseVisualStyleBackColor = true;
            this.rbHLDJ.CheckedChanged += new System.EventHandler(this.rbHLDJ_CheckedChanged);
            // 
            // rbZHPG
            // 
            this.rbZHPG.AutoSize = true;
            this.rbZHPG.Location = new System.Drawing.Point(17, 49);
            this.rbZHPG.Name = "rbZHPG";
            this.rbZHPG.Size = new System.Drawing.Size(83, 16);
            this.rbZHPG.TabIndex = 2;
            this.rbZHPG.TabStop = true;
            this.rbZHPG.Text = "ZHPG";
            this.rbZHPG.UseVisualStyleBackColor = true;
            this.rbZHPG.CheckedChanged += new System.EventHandler(this.rbZHPG_CheckedChanged);
            // 
            // rbZDJF
            // 
            this.rbZDJF.AutoSize = true;
            this.rbZDJF.Location = new System.Drawing.Point(17, 24);
            this.rbZDJF.Name = "rbZDJF";
            this.rbZDJF.Size = new System.Drawing.Size(143, 16);
            this.rbZDJF.TabIndex = 1;
            this.rbZDJF.TabStop = true;
            this.rbZDJF.Text = "ZDJF";
            this.rbZDJF.UseVisualStyleBackColor = true;
            this.rbZDJF.CheckedChanged += new System.EventHandler(this.rbZDJF_CheckedChanged);
            // 
            // ProjectInfoUCtl_TY_SG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_TY_SG";
            this.Size = new System.Drawing.Size(800, 600);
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
        public System.Windows.Forms.RadioButton rbZDJF;
        public System.Windows.Forms.RadioButton rbHLDJ;
    }
}
