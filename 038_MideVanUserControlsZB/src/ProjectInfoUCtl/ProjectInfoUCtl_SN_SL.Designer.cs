namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    partial class ProjectInfoUCtl_SN_SL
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
            this.gbEvalMethod = new System.Windows.Forms.GroupBox();
            this.rdbZHPG = new System.Windows.Forms.RadioButton();
            this.rdbZDJH = new System.Windows.Forms.RadioButton();
            this.gbEvalWeight = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtAgenciesWeight = new System.Windows.Forms.TextBox();
            this.txtDesignWeight = new System.Windows.Forms.TextBox();
            this.lblAgenciesWeight = new System.Windows.Forms.Label();
            this.txtPriceWeight = new System.Windows.Forms.TextBox();
            this.lblPriceWeight = new System.Windows.Forms.Label();
            this.lblDesignWeight = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pgProjectInfo = new MideVan.Common.PropertyGridEx();
            this.gbEvaluationModelWeight = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtValueMethodLawWeight = new System.Windows.Forms.TextBox();
            this.txtPerfectCompetitionLawWeight = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCompetitionMustLawWeight = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.gbIsOpen = new System.Windows.Forms.GroupBox();
            this.rdbNoDarkBid = new System.Windows.Forms.RadioButton();
            this.rdbDarkBid = new System.Windows.Forms.RadioButton();
            this.gbEvalMethod.SuspendLayout();
            this.gbEvalWeight.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbEvaluationModelWeight.SuspendLayout();
            this.gbIsOpen.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbEvalMethod
            // 
            this.gbEvalMethod.BackColor = System.Drawing.SystemColors.Window;
            this.gbEvalMethod.Controls.Add(this.rdbZHPG);
            this.gbEvalMethod.Controls.Add(this.rdbZDJH);
            this.gbEvalMethod.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbEvalMethod.Location = new System.Drawing.Point(0, 0);
            this.gbEvalMethod.Name = "gbEvalMethod";
            this.gbEvalMethod.Size = new System.Drawing.Size(289, 72);
            this.gbEvalMethod.TabIndex = 4;
            this.gbEvalMethod.TabStop = false;
            this.gbEvalMethod.Text = "评标方法";
            // 
            // rdbZHPG
            // 
            this.rdbZHPG.AutoSize = true;
            this.rdbZHPG.Location = new System.Drawing.Point(17, 44);
            this.rdbZHPG.Name = "rdbZHPG";
            this.rdbZHPG.Size = new System.Drawing.Size(83, 16);
            this.rdbZHPG.TabIndex = 2;
            this.rdbZHPG.TabStop = true;
            this.rdbZHPG.Text = "综合评估法";
            this.rdbZHPG.UseVisualStyleBackColor = true;
            this.rdbZHPG.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // rdbZDJH
            // 
            this.rdbZDJH.AutoSize = true;
            this.rdbZDJH.Location = new System.Drawing.Point(17, 19);
            this.rdbZDJH.Name = "rdbZDJH";
            this.rdbZDJH.Size = new System.Drawing.Size(143, 16);
            this.rdbZDJH.TabIndex = 1;
            this.rdbZDJH.TabStop = true;
            this.rdbZDJH.Text = "经评审的最低投标价法";
            this.rdbZDJH.UseVisualStyleBackColor = true;
            this.rdbZDJH.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // gbEvalWeight
            // 
            this.gbEvalWeight.BackColor = System.Drawing.SystemColors.Window;
            this.gbEvalWeight.Controls.Add(this.label20);
            this.gbEvalWeight.Controls.Add(this.txtAgenciesWeight);
            this.gbEvalWeight.Controls.Add(this.txtDesignWeight);
            this.gbEvalWeight.Controls.Add(this.lblAgenciesWeight);
            this.gbEvalWeight.Controls.Add(this.txtPriceWeight);
            this.gbEvalWeight.Controls.Add(this.lblPriceWeight);
            this.gbEvalWeight.Controls.Add(this.lblDesignWeight);
            this.gbEvalWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbEvalWeight.Location = new System.Drawing.Point(0, 72);
            this.gbEvalWeight.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.gbEvalWeight.Name = "gbEvalWeight";
            this.gbEvalWeight.Size = new System.Drawing.Size(289, 122);
            this.gbEvalWeight.TabIndex = 5;
            this.gbEvalWeight.TabStop = false;
            this.gbEvalWeight.Text = "综合评估法";
            this.gbEvalWeight.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(15, 99);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(437, 12);
            this.label20.TabIndex = 8;
            this.label20.Text = "注：设计评审、价格、资质权重之和应等于100，价格权重不应小于60";
            // 
            // txtAgenciesWeight
            // 
            this.txtAgenciesWeight.Location = new System.Drawing.Point(149, 70);
            this.txtAgenciesWeight.MaxLength = 2;
            this.txtAgenciesWeight.Name = "txtAgenciesWeight";
            this.txtAgenciesWeight.Size = new System.Drawing.Size(42, 21);
            this.txtAgenciesWeight.TabIndex = 5;
            this.txtAgenciesWeight.Text = "10";
            this.txtAgenciesWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAgenciesWeight.TextChanged += new System.EventHandler(this.txtAgenciesWeight_TextChanged);
            this.txtAgenciesWeight.Validated += new System.EventHandler(this.txtAgenciesWeight_Validated);
            // 
            // txtDesignWeight
            // 
            this.txtDesignWeight.Location = new System.Drawing.Point(149, 16);
            this.txtDesignWeight.MaxLength = 2;
            this.txtDesignWeight.Name = "txtDesignWeight";
            this.txtDesignWeight.Size = new System.Drawing.Size(42, 21);
            this.txtDesignWeight.TabIndex = 3;
            this.txtDesignWeight.Text = "30";
            this.txtDesignWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesignWeight.TextChanged += new System.EventHandler(this.txtDesignWeight_TextChanged);
            this.txtDesignWeight.Validated += new System.EventHandler(this.txtDesignWeight_Validated);
            // 
            // lblAgenciesWeight
            // 
            this.lblAgenciesWeight.AutoSize = true;
            this.lblAgenciesWeight.Location = new System.Drawing.Point(16, 73);
            this.lblAgenciesWeight.Name = "lblAgenciesWeight";
            this.lblAgenciesWeight.Size = new System.Drawing.Size(125, 12);
            this.lblAgenciesWeight.TabIndex = 1;
            this.lblAgenciesWeight.Text = "资质权重(%)：";
            // 
            // txtPriceWeight
            // 
            this.txtPriceWeight.Location = new System.Drawing.Point(149, 43);
            this.txtPriceWeight.MaxLength = 3;
            this.txtPriceWeight.Name = "txtPriceWeight";
            this.txtPriceWeight.Size = new System.Drawing.Size(42, 21);
            this.txtPriceWeight.TabIndex = 4;
            this.txtPriceWeight.Text = "60";
            this.txtPriceWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPriceWeight.TextChanged += new System.EventHandler(this.txtPriceWeight_TextChanged);
            this.txtPriceWeight.Validated += new System.EventHandler(this.txtPriceWeight_Validated);
            // 
            // lblPriceWeight
            // 
            this.lblPriceWeight.AutoSize = true;
            this.lblPriceWeight.Location = new System.Drawing.Point(16, 46);
            this.lblPriceWeight.Name = "lblPriceWeight";
            this.lblPriceWeight.Size = new System.Drawing.Size(101, 12);
            this.lblPriceWeight.TabIndex = 1;
            this.lblPriceWeight.Text = "价格权重(%)：";
            // 
            // lblDesignWeight
            // 
            this.lblDesignWeight.AutoSize = true;
            this.lblDesignWeight.Location = new System.Drawing.Point(16, 20);
            this.lblDesignWeight.Name = "lblDesignWeight";
            this.lblDesignWeight.Size = new System.Drawing.Size(125, 12);
            this.lblDesignWeight.TabIndex = 0;
            this.lblDesignWeight.Text = "设计评审权重(%)：";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Window;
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
            this.splitContainer1.Panel2.Controls.Add(this.gbEvaluationModelWeight);
            this.splitContainer1.Panel2.Controls.Add(this.gbIsOpen);
            this.splitContainer1.Panel2.Controls.Add(this.gbEvalWeight);
            this.splitContainer1.Panel2.Controls.Add(this.gbEvalMethod);
            this.splitContainer1.Size = new System.Drawing.Size(744, 564);
            this.splitContainer1.SplitterDistance = 451;
            this.splitContainer1.TabIndex = 1;
            // 
            // pgProjectInfo
            // 
            this.pgProjectInfo.BackColor = System.Drawing.SystemColors.Window;
            this.pgProjectInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgProjectInfo.HelpVisible = false;
            this.pgProjectInfo.Location = new System.Drawing.Point(0, 0);
            this.pgProjectInfo.Name = "pgProjectInfo";
            this.pgProjectInfo.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.pgProjectInfo.Size = new System.Drawing.Size(451, 564);
            this.pgProjectInfo.TabIndex = 2;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            this.pgProjectInfo.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgProjectInfo_PropertyValueChanged);
            // 
            // gbEvaluationModelWeight
            // 
            this.gbEvaluationModelWeight.BackColor = System.Drawing.SystemColors.Window;
            this.gbEvaluationModelWeight.Controls.Add(this.label1);
            this.gbEvaluationModelWeight.Controls.Add(this.label3);
            this.gbEvaluationModelWeight.Controls.Add(this.label4);
            this.gbEvaluationModelWeight.Controls.Add(this.label5);
            this.gbEvaluationModelWeight.Controls.Add(this.txtValueMethodLawWeight);
            this.gbEvaluationModelWeight.Controls.Add(this.txtPerfectCompetitionLawWeight);
            this.gbEvaluationModelWeight.Controls.Add(this.label6);
            this.gbEvaluationModelWeight.Controls.Add(this.txtCompetitionMustLawWeight);
            this.gbEvaluationModelWeight.Controls.Add(this.label7);
            this.gbEvaluationModelWeight.Controls.Add(this.label8);
            this.gbEvaluationModelWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbEvaluationModelWeight.Location = new System.Drawing.Point(0, 241);
            this.gbEvaluationModelWeight.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.gbEvaluationModelWeight.Name = "gbEvaluationModelWeight";
            this.gbEvaluationModelWeight.Size = new System.Drawing.Size(289, 43);
            this.gbEvaluationModelWeight.TabIndex = 8;
            this.gbEvaluationModelWeight.TabStop = false;
            this.gbEvaluationModelWeight.Text = "评估模型权重";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(215, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "%";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(215, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 14);
            this.label3.TabIndex = 10;
            this.label3.Text = "%";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(215, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 14);
            this.label4.TabIndex = 9;
            this.label4.Text = "%";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(15, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(263, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "注：各评估模型权重之和应等于100";
            // 
            // txtValueMethodLawWeight
            // 
            this.txtValueMethodLawWeight.Location = new System.Drawing.Point(171, 70);
            this.txtValueMethodLawWeight.MaxLength = 2;
            this.txtValueMethodLawWeight.Name = "txtValueMethodLawWeight";
            this.txtValueMethodLawWeight.ReadOnly = true;
            this.txtValueMethodLawWeight.Size = new System.Drawing.Size(42, 21);
            this.txtValueMethodLawWeight.TabIndex = 5;
            this.txtValueMethodLawWeight.Text = "0";
            this.txtValueMethodLawWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValueMethodLawWeight.TextChanged += new System.EventHandler(this.txtValueMethodLawWeight_TextChanged);
            // 
            // txtPerfectCompetitionLawWeight
            // 
            this.txtPerfectCompetitionLawWeight.Location = new System.Drawing.Point(171, 16);
            this.txtPerfectCompetitionLawWeight.MaxLength = 2;
            this.txtPerfectCompetitionLawWeight.Name = "txtPerfectCompetitionLawWeight";
            this.txtPerfectCompetitionLawWeight.ReadOnly = true;
            this.txtPerfectCompetitionLawWeight.Size = new System.Drawing.Size(42, 21);
            this.txtPerfectCompetitionLawWeight.TabIndex = 3;
            this.txtPerfectCompetitionLawWeight.Text = "100";
            this.txtPerfectCompetitionLawWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPerfectCompetitionLawWeight.TextChanged += new System.EventHandler(this.txtPerfectCompetitionLawWeight_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "价值方法法权重：";
            // 
            // txtCompetitionMustLawWeight
            // 
            this.txtCompetitionMustLawWeight.Location = new System.Drawing.Point(171, 43);
            this.txtCompetitionMustLawWeight.MaxLength = 3;
            this.txtCompetitionMustLawWeight.Name = "txtCompetitionMustLawWeight";
            this.txtCompetitionMustLawWeight.ReadOnly = true;
            this.txtCompetitionMustLawWeight.Size = new System.Drawing.Size(42, 21);
            this.txtCompetitionMustLawWeight.TabIndex = 4;
            this.txtCompetitionMustLawWeight.Text = "0";
            this.txtCompetitionMustLawWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCompetitionMustLawWeight.TextChanged += new System.EventHandler(this.txtCompetitionMustLawWeight_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "完全竞争法权重：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "完全适应法权重：";
            // 
            // gbIsOpen
            // 
            this.gbIsOpen.BackColor = System.Drawing.SystemColors.Window;
            this.gbIsOpen.Controls.Add(this.rdbNoDarkBid);
            this.gbIsOpen.Controls.Add(this.rdbDarkBid);
            this.gbIsOpen.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbIsOpen.Location = new System.Drawing.Point(0, 194);
            this.gbIsOpen.Name = "gbIsOpen";
            this.gbIsOpen.Size = new System.Drawing.Size(289, 47);
            this.gbIsOpen.TabIndex = 7;
            this.gbIsOpen.TabStop = false;
            this.gbIsOpen.Text = "是否暗标";
            this.gbIsOpen.Visible = false;
            // 
            // rdbNoDarkBid
            // 
            this.rdbNoDarkBid.AutoSize = true;
            this.rdbNoDarkBid.Location = new System.Drawing.Point(100, 20);
            this.rdbNoDarkBid.Name = "rdbNoDarkBid";
            this.rdbNoDarkBid.Size = new System.Drawing.Size(59, 16);
            this.rdbNoDarkBid.TabIndex = 7;
            this.rdbNoDarkBid.TabStop = true;
            this.rdbNoDarkBid.Text = "非暗标";
            this.rdbNoDarkBid.UseVisualStyleBackColor = true;
            this.rdbNoDarkBid.CheckedChanged += new System.EventHandler(this.rdbNoDarkBid_CheckedChanged);
            // 
            // rdbDarkBid
            // 
            this.rdbDarkBid.AutoSize = true;
            this.rdbDarkBid.Location = new System.Drawing.Point(17, 20);
            this.rdbDarkBid.Name = "rdbDarkBid";
            this.rdbDarkBid.Size = new System.Drawing.Size(47, 16);
            this.rdbDarkBid.TabIndex = 6;
            this.rdbDarkBid.TabStop = true;
            this.rdbDarkBid.Text = "暗标";
            this.rdbDarkBid.UseVisualStyleBackColor = true;
            this.rdbDarkBid.CheckedChanged += new System.EventHandler(this.rdbDarkBid_CheckedChanged);
            // 
            // ProjectInfoUCtl_SN_SL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_SN_SL";
            this.Size = new System.Drawing.Size(744, 564);
            this.gbEvalMethod.ResumeLayout(false);
            this.gbEvalMethod.PerformLayout();
            this.gbEvalWeight.ResumeLayout(false);
            this.gbEvalWeight.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbEvaluationModelWeight.ResumeLayout(false);
            this.gbEvaluationModelWeight.PerformLayout();
            this.gbIsOpen.ResumeLayout(false);
            this.gbIsOpen.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbEvalMethod;
        private System.Windows.Forms.RadioButton rdbZHPG;
        private System.Windows.Forms.RadioButton rdbZDJH;
        private System.Windows.Forms.GroupBox gbEvalWeight;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtDesignWeight;
        private System.Windows.Forms.TextBox txtPriceWeight;
        private System.Windows.Forms.Label lblPriceWeight;
        private System.Windows.Forms.Label lblDesignWeight;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private MideVan.Common.PropertyGridEx pgProjectInfo;
        private System.Windows.Forms.GroupBox gbIsOpen;
        private System.Windows.Forms.RadioButton rdbNoDarkBid;
        private System.Windows.Forms.RadioButton rdbDarkBid;
        private System.Windows.Forms.TextBox txtAgenciesWeight;
        private System.Windows.Forms.Label lblAgenciesWeight;
        private System.Windows.Forms.GroupBox gbEvaluationModelWeight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtValueMethodLawWeight;
        private System.Windows.Forms.TextBox txtPerfectCompetitionLawWeight;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCompetitionMustLawWeight;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
    }
}
