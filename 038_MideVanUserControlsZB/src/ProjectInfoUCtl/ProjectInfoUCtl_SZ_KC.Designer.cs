namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    partial class ProjectInfoUCtl_SZ_KC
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pgProjectInfo = new MideVan.Common.PropertyGridEx();
            this.gbBidMethod = new System.Windows.Forms.GroupBox();
            this.tlpBidMethod = new System.Windows.Forms.TableLayoutPanel();
            this.pnlMethodItem = new System.Windows.Forms.Panel();
            this.chkIsOpen = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.rdbPJCQF = new System.Windows.Forms.RadioButton();
            this.rdbZLPJF = new System.Windows.Forms.RadioButton();
            this.rdbZJPJF = new System.Windows.Forms.RadioButton();
            this.rbXPHPJCQ = new System.Windows.Forms.RadioButton();
            this.rbXPHZJPJ = new System.Windows.Forms.RadioButton();
            this.rbXPHC = new System.Windows.Forms.RadioButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbBidMethod.SuspendLayout();
            this.tlpBidMethod.SuspendLayout();
            this.pnlMethodItem.SuspendLayout();
            this.panel2.SuspendLayout();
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
            this.splitContainer1.Panel2.Controls.Add(this.gbBidMethod);
            this.splitContainer1.Size = new System.Drawing.Size(955, 668);
            this.splitContainer1.SplitterDistance = 505;
            this.splitContainer1.TabIndex = 0;
            // 
            // pgProjectInfo
            // 
            this.pgProjectInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgProjectInfo.HelpVisible = false;
            this.pgProjectInfo.Location = new System.Drawing.Point(0, 0);
            this.pgProjectInfo.Name = "pgProjectInfo";
            this.pgProjectInfo.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.pgProjectInfo.Size = new System.Drawing.Size(505, 668);
            this.pgProjectInfo.TabIndex = 2;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            // 
            // gbBidMethod
            // 
            this.gbBidMethod.Controls.Add(this.tlpBidMethod);
            this.gbBidMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBidMethod.Location = new System.Drawing.Point(0, 0);
            this.gbBidMethod.Margin = new System.Windows.Forms.Padding(0);
            this.gbBidMethod.Name = "gbBidMethod";
            this.gbBidMethod.Size = new System.Drawing.Size(446, 668);
            this.gbBidMethod.TabIndex = 1;
            this.gbBidMethod.TabStop = false;
            this.gbBidMethod.Text = "定标方式";
            // 
            // tlpBidMethod
            // 
            this.tlpBidMethod.ColumnCount = 1;
            this.tlpBidMethod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBidMethod.Controls.Add(this.pnlMethodItem, 0, 0);
            this.tlpBidMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBidMethod.Location = new System.Drawing.Point(3, 17);
            this.tlpBidMethod.Name = "tlpBidMethod";
            this.tlpBidMethod.RowCount = 2;
            this.tlpBidMethod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 242F));
            this.tlpBidMethod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBidMethod.Size = new System.Drawing.Size(440, 648);
            this.tlpBidMethod.TabIndex = 7;
            // 
            // pnlMethodItem
            // 
            this.pnlMethodItem.Controls.Add(this.chkIsOpen);
            this.pnlMethodItem.Controls.Add(this.panel2);
            this.pnlMethodItem.Controls.Add(this.rbXPHPJCQ);
            this.pnlMethodItem.Controls.Add(this.rbXPHZJPJ);
            this.pnlMethodItem.Controls.Add(this.rbXPHC);
            this.pnlMethodItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMethodItem.Location = new System.Drawing.Point(0, 0);
            this.pnlMethodItem.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMethodItem.Name = "pnlMethodItem";
            this.pnlMethodItem.Size = new System.Drawing.Size(440, 242);
            this.pnlMethodItem.TabIndex = 3;
            // 
            // chkIsOpen
            // 
            this.chkIsOpen.AutoSize = true;
            this.chkIsOpen.Location = new System.Drawing.Point(24, 201);
            this.chkIsOpen.Name = "chkIsOpen";
            this.chkIsOpen.Size = new System.Drawing.Size(156, 16);
            this.chkIsOpen.TabIndex = 12;
            this.chkIsOpen.Text = "公开抽取评标委员会";
            this.chkIsOpen.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.rdbPJCQF);
            this.panel2.Controls.Add(this.rdbZLPJF);
            this.panel2.Controls.Add(this.rdbZJPJF);
            this.panel2.Location = new System.Drawing.Point(21, 86);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(386, 95);
            this.panel2.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "评分子项编辑";
            // 
            // rdbPJCQF
            // 
            this.rdbPJCQF.AutoSize = true;
            this.rdbPJCQF.Location = new System.Drawing.Point(6, 69);
            this.rdbPJCQF.Name = "rdbPJCQF";
            this.rdbPJCQF.Size = new System.Drawing.Size(131, 16);
            this.rdbPJCQF.TabIndex = 7;
            this.rdbPJCQF.TabStop = true;
            this.rdbPJCQF.Text = "评标Excel计算法";
            this.rdbPJCQF.UseVisualStyleBackColor = true;
            // 
            // rdbZLPJF
            // 
            this.rdbZLPJF.AutoSize = true;
            this.rdbZLPJF.Location = new System.Drawing.Point(6, 46);
            this.rdbZLPJF.Name = "rdbZLPJF";
            this.rdbZLPJF.Size = new System.Drawing.Size(71, 16);
            this.rdbZLPJF.TabIndex = 7;
            this.rdbZLPJF.TabStop = true;
            this.rdbZLPJF.Text = "质量评价";
            this.rdbZLPJF.UseVisualStyleBackColor = true;
            // 
            // rdbZJPJF
            // 
            this.rdbZJPJF.AutoSize = true;
            this.rdbZJPJF.Location = new System.Drawing.Point(6, 24);
            this.rdbZJPJF.Name = "rdbZJPJF";
            this.rdbZJPJF.Size = new System.Drawing.Size(71, 16);
            this.rdbZJPJF.TabIndex = 6;
            this.rdbZJPJF.TabStop = true;
            this.rdbZJPJF.Text = "专家评价";
            this.rdbZJPJF.UseVisualStyleBackColor = true;
            // 
            // rbXPHPJCQ
            // 
            this.rbXPHPJCQ.AutoSize = true;
            this.rbXPHPJCQ.Location = new System.Drawing.Point(24, 62);
            this.rbXPHPJCQ.Name = "rbXPHPJCQ";
            this.rbXPHPJCQ.Size = new System.Drawing.Size(125, 16);
            this.rbXPHPJCQ.TabIndex = 1;
            this.rbXPHPJCQ.Text = "综合评价最高法";
            this.rbXPHPJCQ.UseVisualStyleBackColor = true;
            // 
            // rbXPHZJPJ
            // 
            this.rbXPHZJPJ.AutoSize = true;
            this.rbXPHZJPJ.Location = new System.Drawing.Point(24, 38);
            this.rbXPHZJPJ.Name = "rbXPHZJPJ";
            this.rbXPHZJPJ.Size = new System.Drawing.Size(137, 16);
            this.rbXPHZJPJ.TabIndex = 2;
            this.rbXPHZJPJ.Text = "评标价排序最低法";
            this.rbXPHZJPJ.UseVisualStyleBackColor = true;
            // 
            // rbXPHC
            // 
            this.rbXPHC.AutoSize = true;
            this.rbXPHC.Location = new System.Drawing.Point(24, 14);
            this.rbXPHC.Name = "rbXPHC";
            this.rbXPHC.Size = new System.Drawing.Size(137, 16);
            this.rbXPHC.TabIndex = 2;
            this.rbXPHC.Text = "上浦横城拐点法";
            this.rbXPHC.UseVisualStyleBackColor = true;
            // 
            // ProjectInfoUCtl_SZ_KC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_SZ_KC";
            this.Size = new System.Drawing.Size(955, 668);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbBidMethod.ResumeLayout(false);
            this.tlpBidMethod.ResumeLayout(false);
            this.pnlMethodItem.ResumeLayout(false);
            this.pnlMethodItem.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private MideVan.Common.PropertyGridEx pgProjectInfo;
        private System.Windows.Forms.GroupBox gbBidMethod;
        private System.Windows.Forms.RadioButton rbXPHC;
        private System.Windows.Forms.RadioButton rbXPHPJCQ;
        private System.Windows.Forms.RadioButton rdbZJPJF;
        private System.Windows.Forms.TableLayoutPanel tlpBidMethod;
        private System.Windows.Forms.Panel pnlMethodItem;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rdbZLPJF;
        private System.Windows.Forms.RadioButton rdbPJCQF;
        private System.Windows.Forms.CheckBox chkIsOpen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbXPHZJPJ;


    }
}
