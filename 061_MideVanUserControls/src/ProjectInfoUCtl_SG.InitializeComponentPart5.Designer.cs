namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    public partial class ProjectInfoUCtl_SG
    {
        private void InitializeComponentPart5()
        {            
            this.label123.Location = new System.Drawing.Point(3, 160);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(461, 12);
            this.label123.TabIndex = 29;
            this.label123.Text = "N的投标人（即排序按自然数从1开始不间断递增）。排序完成后，招标人最终确定投标";
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(1, 138);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(461, 12);
            this.label122.TabIndex = 28;
            this.label122.Text = "（正数）不小于（B-P）%的投标人排序第2；依此类推分别确定排序第3、4、5、……、";
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(3, 115);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(473, 12);
            this.label121.TabIndex = 27;
            this.label121.Text = "的投标人中，以最低投标报价为基准（其净下浮率以B%表示，正数），投标报价净下浮率";
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(3, 90);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(467, 12);
            this.label120.TabIndex = 26;
            this.label120.Text = "A%表示，正数），投标报价净下浮率（正数）不小于（A-P）%的投标人排序第1；在剩余";
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(3, 66);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(473, 12);
            this.label119.TabIndex = 25;
            this.label119.Text = "清后最终按投标报价由低往高对投标人进行排序，以最低投标报价为基准（其净下浮率以";
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(3, 40);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(473, 12);
            this.label118.TabIndex = 24;
            this.label118.Text = "的投标人的投标报价，如没有评审技术标的，则宣读所有投标人的投标报价。招标人经澄";
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(3, 15);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(473, 12);
            this.label117.TabIndex = 23;
            this.label117.Text = "招标人按截标时投标人递交投标文件的先后顺序，依序分别宣读技术标评审等级非“差”";
            // 
            // tp最低投标价法
            // 
            this.tp最低投标价法.Controls.Add(this.panel3);
            this.tp最低投标价法.Location = new System.Drawing.Point(4, 26);
            this.tp最低投标价法.Name = "tp最低投标价法";
            this.tp最低投标价法.Size = new System.Drawing.Size(372, 316);
            this.tp最低投标价法.TabIndex = 4;
            this.tp最低投标价法.Text = "经评审的最低投标价法";
            this.tp最低投标价法.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label137);
            this.panel3.Controls.Add(this.label138);
            this.panel3.Controls.Add(this.txt经评审最低S1);
            this.panel3.Controls.Add(this.label135);
            this.panel3.Controls.Add(this.txt经评审最低Y);
            this.panel3.Controls.Add(this.txt经评审最低X);
            this.panel3.Controls.Add(this.label136);
            this.panel3.Controls.Add(this.label134);
            this.panel3.Controls.Add(this.label133);
            this.panel3.Controls.Add(this.label132);
            this.panel3.Controls.Add(this.label131);
            this.panel3.Controls.Add(this.label130);
            this.panel3.Controls.Add(this.label129);
            this.panel3.Controls.Add(this.label128);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(372, 316);
            this.panel3.TabIndex = 0;
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(8, 208);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(101, 12);
            this.label137.TabIndex = 39;
            this.label137.Text = "每高于基准价1%扣";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(157, 208);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(17, 12);
            this.label138.TabIndex = 38;
            this.label138.Text = "分";
            // 
            // txt经评审最低S1
            // 
            this.txt经评审最低S1.Location = new System.Drawing.Point(111, 204);
            this.txt经评审最低S1.Name = "txt经评审最低S1";
            this.txt经评审最低S1.Size = new System.Drawing.Size(40, 21);
            this.txt经评审最低S1.TabIndex = 37;
            this.txt经评审最低S1.Text = "0";
            this.txt经评审最低S1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt经评审最低S1.TextChanged += new System.EventHandler(this.txt经评审最低S1_TextChanged);
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(307, 242);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(17, 12);
            this.label135.TabIndex = 36;
            this.label135.Text = "：";
            // 
            // txt经评审最低Y
            // 
            this.txt经评审最低Y.Enabled = false;
            this.txt经评审最低Y.Location = new System.Drawing.Point(322, 237);
            this.txt经评审最低Y.Name = "txt经评审最低Y";
            this.txt经评审最低Y.Size = new System.Drawing.Size(35, 21);
            this.txt经评审最低Y.TabIndex = 35;
            this.txt经评审最低Y.Text = "0.3";
            this.txt经评审最低Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt经评审最低X
            // 
            this.txt经评审最低X.Location = new System.Drawing.Point(267, 237);
            this.txt经评审最低X.Name = "txt经评审最低X";
            this.txt经评审最低X.Size = new System.Drawing.Size(35, 21);
            this.txt经评审最低X.TabIndex = 34;
            this.txt经评审最低X.Text = "0.7";
            this.txt经评审最低X.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt经评审最低X.TextChanged += new System.EventHandler(this.txt经评审最低X_TextChanged);
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(8, 242);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(257, 12);
            this.label136.TabIndex = 33;
            this.label136.Text = "商务标定量评审时总价与清单单价分值权重X：Y";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(4, 171);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(389, 12);
            this.label134.TabIndex = 29;
            this.label134.Text = "一中标候选人，第二个技术标合格（同前）的投标人为第二中标候选人。";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(4, 147);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(479, 12);
            this.label133.TabIndex = 28;
            this.label133.Text = "合格（定量评审合格分见本篇“C、备选评标方法、评审表格及评审参数”）的投标人为第";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(5, 121);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(473, 12);
            this.label132.TabIndex = 27;
            this.label132.Text = "，评标委员会按照商务标总得分从高到低的顺序进行技术标详细评审，推荐第一个技术标";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(5, 97);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(473, 12);
            this.label131.TabIndex = 26;
            this.label131.Text = "第一中标候选人，排序第二的投标人为第二中标候选人。如果招标文件要求编制技术标的";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(5, 72);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(473, 12);
            this.label130.TabIndex = 25;
            this.label130.Text = "按照投标人商务标总得分由高至低的顺序进行排序，评标委员会推荐排序第一的投标人为";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(5, 41);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(449, 12);
            this.label129.TabIndex = 24;
            this.label129.Text = "标方法商务标计算说明），按照商务标自动评审算法计算出各投标人商务标总得分。";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(5, 18);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(473, 12);
            this.label128.TabIndex = 23;
            this.label128.Text = "由计算机评标系统自动对所有初步评审合格投标人的商务标进行详细评审（评审方法见评";
            // 
            // ProjectInfoUCtl_SG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;                    
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_SG"; 
            this.Size = new System.Drawing.Size(881, 725);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.pnlnew221.ResumeLayout(false);
            this.grp定标方式3.ResumeLayout(false);
            this.grp定标方式3.PerformLayout();
            this.grp入围方式3.ResumeLayout(false);
            this.grp入围方式3.PerformLayout();
            this.groupBoxEx3.ResumeLayout(false);
            this.groupBoxEx3.PerformLayout();
            this.groupBoxEx4.ResumeLayout(false);
            this.groupBoxEx4.PerformLayout();
            this.grp评标方法3.ResumeLayout(false);
            this.grp评标方法3.PerformLayout();
            this.pnlnew.ResumeLayout(false);
            this.grp定标方式2.ResumeLayout(false);
            this.grp定标方式2.PerformLayout();
            this.grp入围方式2.ResumeLayout(false);
            this.grp入围方式2.PerformLayout();
            this.grp范本模版2.ResumeLayout(false);
            this.grp范本模版2.PerformLayout();
            this.grp招标范本2.ResumeLayout(false);
            this.grp招标范本2.PerformLayout();
            this.grp评标方法2.ResumeLayout(false);
            this.grp评标方法2.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.grp评标方法.ResumeLayout(false);
            this.grp评标方法.PerformLayout();
            this.grp评审参数.ResumeLayout(false);
            this.pnl综合评估法.ResumeLayout(false);
            this.pnl综合评估法.PerformLayout();
            this.pnl信用商务评审法.ResumeLayout(false);
            this.pnl信用商务评审法.PerformLayout();
            this.grp招标范本.ResumeLayout(false);
            this.grp招标范本.PerformLayout();
            this.grp范本模版.ResumeLayout(false);
            this.grp范本模版.PerformLayout();
            this.grp入围方式.ResumeLayout(false);
            this.grp入围方式.PerformLayout();
            this.grp定标方式.ResumeLayout(false);
            this.grp定标方式.PerformLayout();
            this.pnl票决抽签参数.ResumeLayout(false);
            this.pnl票决抽签参数.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grp评标方法_工务署.ResumeLayout(false);
            this.grp评标方法_工务署.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grp抽取投标人.ResumeLayout(false);
            this.grp抽取投标人.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tab评标方法.ResumeLayout(false);
            this.tp综合定性评审法.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tp综合定性技术标评审表格.ResumeLayout(false);
            this.tp综合定性技术标评审表格.PerformLayout();
            this.tp综合定性定标方法.ResumeLayout(false);
            this.tp综合定性定标方法.PerformLayout();
            this.tp信用商务评审法.ResumeLayout(false);
            this.tabControlEx1.ResumeLayout(false);
            this.tp信用权重.ResumeLayout(false);
            this.tp信用权重.PerformLayout();
            this.tp信用评标基准值计算方法.ResumeLayout(false);
            this.tab信用商务_评标基准值计算方法.ResumeLayout(false);
            this.tp商务评标方法1.ResumeLayout(false);
            this.tp商务评标方法1.PerformLayout();
            this.tp商务评标方法2.ResumeLayout(false);
            this.tp商务评标方法2.PerformLayout();
            this.tp商务评标方法3.ResumeLayout(false);
            this.tp商务评标方法3.PerformLayout();
            this.tp商务评标方法4.ResumeLayout(false);
            this.tp商务评标方法4.PerformLayout();
            this.pl信用商务_评标基准值计算方法.ResumeLayout(false);
            this.pl信用商务_评标基准值计算方法.PerformLayout();
            this.tp信用定标方法.ResumeLayout(false);
            this.tp信用定标方法.PerformLayout();
            this.tp综合评估法.ResumeLayout(false);
            this.tabControlEx2.ResumeLayout(false);
            this.tp综合权重.ResumeLayout(false);
            this.tp综合权重.PerformLayout();
            this.tp综合评标基准值.ResumeLayout(false);
            this.tab综合评估法评标基准值计算方法.ResumeLayout(false);
            this.tp综合评标方法1.ResumeLayout(false);
            this.tp综合评标方法1.PerformLayout();
            this.tp综合评标方法2.ResumeLayout(false);
            this.tp综合评标方法2.PerformLayout();
            this.tp综合评标方法3.ResumeLayout(false);
            this.tp综合评标方法3.PerformLayout();
            this.tp综合评标方法4.ResumeLayout(false);
            this.tp综合评标方法4.PerformLayout();
            this.tp综合评标方法5.ResumeLayout(false);
            this.tp综合评标方法5.PerformLayout();
            this.pl综合评估_评标基准值计算方法.ResumeLayout(false);
            this.pl综合评估_评标基准值计算方法.PerformLayout();
            this.tp综合定标方法.ResumeLayout(false);
            this.tp综合定标方法.PerformLayout();
            this.tp低价法.ResumeLayout(false);
            this.tabControlEx3.ResumeLayout(false);
            this.tp低价技术标评审表格.ResumeLayout(false);
            this.tp低价技术标评审表格.PerformLayout();
            this.tp低价定标方法.ResumeLayout(false);
            this.tp低价定标方法.PerformLayout();
            this.tp最低投标价法.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
