namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    partial class ProjectInfoUCtl_SG
    {
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart4()
        {
                        this.tp综合评标方法2.Controls.Add(this.label96);
            this.tp综合评标方法2.Controls.Add(this.label95);
            this.tp综合评标方法2.Controls.Add(this.label74);
            this.tp综合评标方法2.Controls.Add(this.label73);
            this.tp综合评标方法2.Controls.Add(this.txt综合评估评标方法2D2);
            this.tp综合评标方法2.Controls.Add(this.label52);
            this.tp综合评标方法2.Controls.Add(this.txt综合评估评标方法2Y);
            this.tp综合评标方法2.Controls.Add(this.txt综合评估评标方法2X);
            this.tp综合评标方法2.Controls.Add(this.label53);
            this.tp综合评标方法2.Controls.Add(this.label56);
            this.tp综合评标方法2.Controls.Add(this.txt综合评估评标方法2S2);
            this.tp综合评标方法2.Controls.Add(this.label59);
            this.tp综合评标方法2.Controls.Add(this.txt综合评估评标方法2S1);
            this.tp综合评标方法2.Controls.Add(this.label60);
            this.tp综合评标方法2.Controls.Add(this.label61);
            this.tp综合评标方法2.Controls.Add(this.txt综合评估评标方法2D1);
            this.tp综合评标方法2.Controls.Add(this.label62);
            this.tp综合评标方法2.Location = new System.Drawing.Point(4, 26);
            this.tp综合评标方法2.Name = "tp综合评标方法2";
            this.tp综合评标方法2.Size = new System.Drawing.Size(184, 0);
            this.tp综合评标方法2.TabIndex = 2;
            this.tp综合评标方法2.Text = "方法2";
            this.tp综合评标方法2.UseVisualStyleBackColor = true;
            // 
            // chk综合评估_评标基准值_方法2_E3
            // 
            this.chk综合评估_评标基准值_方法2_E3.AutoSize = true;
            this.chk综合评估_评标基准值_方法2_E3.Location = new System.Drawing.Point(279, 102);
            this.chk综合评估_评标基准值_方法2_E3.Name = "chk综合评估_评标基准值_方法2_E3";
            this.chk综合评估_评标基准值_方法2_E3.Size = new System.Drawing.Size(36, 16);
            this.chk综合评估_评标基准值_方法2_E3.TabIndex = 30;
            this.chk综合评估_评标基准值_方法2_E3.Text = "3%";
            this.chk综合评估_评标基准值_方法2_E3.UseVisualStyleBackColor = true;
            this.chk综合评估_评标基准值_方法2_E3.CheckedChanged += new System.EventHandler(this.chk综合评估_评标基准值_方法2_E1_CheckedChanged);
            // 
            // chk综合评估_评标基准值_方法2_E2
            // 
            this.chk综合评估_评标基准值_方法2_E2.AutoSize = true;
            this.chk综合评估_评标基准值_方法2_E2.Location = new System.Drawing.Point(238, 102);
            this.chk综合评估_评标基准值_方法2_E2.Name = "chk综合评估_评标基准值_方法2_E2";
            this.chk综合评估_评标基准值_方法2_E2.Size = new System.Drawing.Size(36, 16);
            this.chk综合评估_评标基准值_方法2_E2.TabIndex = 29;
            this.chk综合评估_评标基准值_方法2_E2.Text = "2%";
            this.chk综合评估_评标基准值_方法2_E2.UseVisualStyleBackColor = true;
            this.chk综合评估_评标基准值_方法2_E2.CheckedChanged += new System.EventHandler(this.chk综合评估_评标基准值_方法2_E1_CheckedChanged);
            // 
            // chk综合评估_评标基准值_方法2_E1
            // 
            this.chk综合评估_评标基准值_方法2_E1.AutoSize = true;
            this.chk综合评估_评标基准值_方法2_E1.Location = new System.Drawing.Point(202, 102);
            this.chk综合评估_评标基准值_方法2_E1.Name = "chk综合评估_评标基准值_方法2_E1";
            this.chk综合评估_评标基准值_方法2_E1.Size = new System.Drawing.Size(36, 16);
            this.chk综合评估_评标基准值_方法2_E1.TabIndex = 28;
            this.chk综合评估_评标基准值_方法2_E1.Text = "1%";
            this.chk综合评估_评标基准值_方法2_E1.UseVisualStyleBackColor = true;
            this.chk综合评估_评标基准值_方法2_E1.CheckedChanged += new System.EventHandler(this.chk综合评估_评标基准值_方法2_E1_CheckedChanged);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(332, 154);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(29, 12);
            this.label100.TabIndex = 27;
            this.label100.Text = "分，";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(12, 154);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(101, 12);
            this.label99.TabIndex = 26;
            this.label99.Text = "每高于基准价1%扣";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(314, 104);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(77, 12);
            this.label98.TabIndex = 25;
            this.label98.Text = "）（在商务标";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(11, 78);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(365, 12);
            this.label97.TabIndex = 24;
            this.label97.Text = "部计取，若最后一个出现相同得分的，将并列名次的也计入）有效投";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(208, 32);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(161, 12);
            this.label96.TabIndex = 23;
            this.label96.Text = "自然数中的一个，具体取值在";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(12, 32);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(89, 12);
            this.label95.TabIndex = 22;
            this.label95.Text = "前D个（一般D为";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(12, 129);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(443, 12);
            this.label74.TabIndex = 21;
            this.label74.Text = "开标前随机抽取）作为评标基准价，有效投标报价等于基准价的为满分（100分），";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(147, 31);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(11, 12);
            this.label73.TabIndex = 19;
            this.label73.Text = "-";
            // 
            // txt综合评估评标方法2D2
            // 
            this.txt综合评估评标方法2D2.Location = new System.Drawing.Point(162, 27);
            this.txt综合评估评标方法2D2.Name = "txt综合评估评标方法2D2";
            this.txt综合评估评标方法2D2.Size = new System.Drawing.Size(40, 21);
            this.txt综合评估评标方法2D2.TabIndex = 18;
            this.txt综合评估评标方法2D2.Text = "10";
            this.txt综合评估评标方法2D2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt综合评估评标方法2D2.TextChanged += new System.EventHandler(this.txt综合评估评标方法2D2_TextChanged);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(311, 205);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(17, 12);
            this.label52.TabIndex = 17;
            this.label52.Text = "：";
            // 
            // txt综合评估评标方法2Y
            // 
            this.txt综合评估评标方法2Y.Enabled = false;
            this.txt综合评估评标方法2Y.Location = new System.Drawing.Point(326, 200);
            this.txt综合评估评标方法2Y.Name = "txt综合评估评标方法2Y";
            this.txt综合评估评标方法2Y.Size = new System.Drawing.Size(35, 21);
            this.txt综合评估评标方法2Y.TabIndex = 16;
            this.txt综合评估评标方法2Y.Text = "0.3";
            this.txt综合评估评标方法2Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt综合评估评标方法2X
            // 
            this.txt综合评估评标方法2X.Location = new System.Drawing.Point(271, 200);
            this.txt综合评估评标方法2X.Name = "txt综合评估评标方法2X";
            this.txt综合评估评标方法2X.Size = new System.Drawing.Size(35, 21);
            this.txt综合评估评标方法2X.TabIndex = 15;
            this.txt综合评估评标方法2X.Text = "0.7";
            this.txt综合评估评标方法2X.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt综合评估评标方法2X.TextChanged += new System.EventHandler(this.txt综合评估评标方法2X_TextChanged);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(12, 205);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(257, 12);
            this.label53.TabIndex = 14;
            this.label53.Text = "商务标定量评审时总价与清单单价分值权重X：Y";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(12, 182);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(125, 12);
            this.label56.TabIndex = 12;
            this.label56.Text = "分值按照内插法计算。";
            // 
            // txt综合评估评标方法2S2
            // 
            this.txt综合评估评标方法2S2.Location = new System.Drawing.Point(283, 150);
            this.txt综合评估评标方法2S2.Name = "txt综合评估评标方法2S2";
            this.txt综合评估评标方法2S2.Size = new System.Drawing.Size(40, 21);
            this.txt综合评估评标方法2S2.TabIndex = 11;
            this.txt综合评估评标方法2S2.Text = "0";
            this.txt综合评估评标方法2S2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt综合评估评标方法2S2.TextChanged += new System.EventHandler(this.txt综合评估评标方法2S2_TextChanged);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(161, 154);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(125, 12);
            this.label59.TabIndex = 10;
            this.label59.Text = "分，每低于基准价1%扣";
            // 
            // txt综合评估评标方法2S1
            // 
            this.txt综合评估评标方法2S1.Location = new System.Drawing.Point(115, 150);
            this.txt综合评估评标方法2S1.Name = "txt综合评估评标方法2S1";
            this.txt综合评估评标方法2S1.Size = new System.Drawing.Size(40, 21);
            this.txt综合评估评标方法2S1.TabIndex = 9;
            this.txt综合评估评标方法2S1.Text = "0";
            this.txt综合评估评标方法2S1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt综合评估评标方法2S1.TextChanged += new System.EventHandler(this.txt综合评估评标方法2S1_TextChanged);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(11, 104);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(191, 12);
            this.label60.TabIndex = 8;
            this.label60.Text = "标人投标报价的算术平均值下浮E（";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(11, 57);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(359, 12);
            this.label61.TabIndex = 6;
            this.label61.Text = "商务标评审前抽签确定，若技术标合格的投标人数量小于D时，则全";
            // 
            // txt综合评估评标方法2D1
            // 
            this.txt综合评估评标方法2D1.Location = new System.Drawing.Point(102, 28);
            this.txt综合评估评标方法2D1.Name = "txt综合评估评标方法2D1";
            this.txt综合评估评标方法2D1.Size = new System.Drawing.Size(40, 21);
            this.txt综合评估评标方法2D1.TabIndex = 5;
            this.txt综合评估评标方法2D1.Text = "8";
            this.txt综合评估评标方法2D1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt综合评估评标方法2D1.TextChanged += new System.EventHandler(this.txt综合评估评标方法2D1_TextChanged);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(12, 9);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(353, 12);
            this.label62.TabIndex = 2;
            this.label62.Text = "技术标得分由高至低排序，计算经商务标评审合格后的技术标得分";
            // 
            // tp综合评标方法3
            // 
            this.tp综合评标方法3.Controls.Add(this.label79);
            this.tp综合评标方法3.Controls.Add(this.label88);
            this.tp综合评标方法3.Controls.Add(this.label89);
            this.tp综合评标方法3.Controls.Add(this.txt综合评估评标方法3S2);
            this.tp综合评标方法3.Controls.Add(this.label92);
            this.tp综合评标方法3.Controls.Add(this.txt综合评估评标方法3S1);
            this.tp综合评标方法3.Controls.Add(this.chk综合评估_评标基准值_方法3_E3);
            this.tp综合评标方法3.Controls.Add(this.chk综合评估_评标基准值_方法3_E2);
            this.tp综合评标方法3.Controls.Add(this.chk综合评估_评标基准值_方法3_E1);
            this.tp综合评标方法3.Controls.Add(this.label87);
            this.tp综合评标方法3.Controls.Add(this.label86);
            this.tp综合评标方法3.Controls.Add(this.label63);
            this.tp综合评标方法3.Controls.Add(this.txt综合评估评标方法3Y);
            this.tp综合评标方法3.Controls.Add(this.txt综合评估评标方法3X);
            this.tp综合评标方法3.Controls.Add(this.label64);
            this.tp综合评标方法3.Controls.Add(this.label65);
            this.tp综合评标方法3.Controls.Add(this.label66);
            this.tp综合评标方法3.Location = new System.Drawing.Point(4, 26);
            this.tp综合评标方法3.Name = "tp综合评标方法3";
            this.tp综合评标方法3.Size = new System.Drawing.Size(184, 0);
            this.tp综合评标方法3.TabIndex = 3;
            this.tp综合评标方法3.Text = "方法3";
            this.tp综合评标方法3.UseVisualStyleBackColor = true;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(342, 151);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(29, 12);
            this.label79.TabIndex = 39;
            this.label79.Text = "分，";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(12, 150);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(101, 12);
            this.label88.TabIndex = 38;
            this.label88.Text = "每高于基准价1%扣";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(14, 171);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(125, 12);
            this.label89.TabIndex = 37;
            this.label89.Text = "分值按照内插法计算。";
            // 
            // txt综合评估评标方法3S2
            // 
            this.txt综合评估评标方法3S2.Location = new System.Drawing.Point(293, 147);
            this.txt综合评估评标方法3S2.Name = "txt综合评估评标方法3S2";
            this.txt综合评估评标方法3S2.Size = new System.Drawing.Size(40, 21);
            this.txt综合评估评标方法3S2.TabIndex = 36;
            this.txt综合评估评标方法3S2.Text = "0";
            this.txt综合评估评标方法3S2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt综合评估评标方法3S2.TextChanged += new System.EventHandler(this.txt综合评估评标方法3S2_TextChanged);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(165, 151);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(125, 12);
            this.label92.TabIndex = 35;
            this.label92.Text = "分，每低于基准价1%扣";
            // 
            // txt综合评估评标方法3S1
            // 
            this.txt综合评估评标方法3S1.Location = new System.Drawing.Point(118, 147);
            this.txt综合评估评标方法3S1.Name = "txt综合评估评标方法3S1";
            this.txt综合评估评标方法3S1.Size = new System.Drawing.Size(40, 21);
            this.txt综合评估评标方法3S1.TabIndex = 34;
            this.txt综合评估评标方法3S1.Text = "0";
            this.txt综合评估评标方法3S1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt综合评估评标方法3S1.TextChanged += new System.EventHandler(this.txt综合评估评标方法3S1_TextChanged);
            // 
            // chk综合评估_评标基准值_方法3_E3
            // 
            this.chk综合评估_评标基准值_方法3_E3.AutoSize = true;
            this.chk综合评估_评标基准值_方法3_E3.Location = new System.Drawing.Point(84, 40);
            this.chk综合评估_评标基准值_方法3_E3.Name = "chk综合评估_评标基准值_方法3_E3";
            this.chk综合评估_评标基准值_方法3_E3.Size = new System.Drawing.Size(36, 16);
            this.chk综合评估_评标基准值_方法3_E3.TabIndex = 33;
            this.chk综合评估_评标基准值_方法3_E3.Text = "3%";
            this.chk综合评估_评标基准值_方法3_E3.UseVisualStyleBackColor = true;
            this.chk综合评估_评标基准值_方法3_E3.CheckedChanged += new System.EventHandler(this.chk综合评估_评标基准值_方法3_E1_CheckedChanged);
            // 
            // chk综合评估_评标基准值_方法3_E2
            // 
            this.chk综合评估_评标基准值_方法3_E2.AutoSize = true;
            this.chk综合评估_评标基准值_方法3_E2.Location = new System.Drawing.Point(43, 40);
            this.chk综合评估_评标基准值_方法3_E2.Name = "chk综合评估_评标基准值_方法3_E2";
            this.chk综合评估_评标基准值_方法3_E2.Size = new System.Drawing.Size(36, 16);
            this.chk综合评估_评标基准值_方法3_E2.TabIndex = 32;
            this.chk综合评估_评标基准值_方法3_E2.Text = "2%";
            this.chk综合评估_评标基准值_方法3_E2.UseVisualStyleBackColor = true;
            this.chk综合评估_评标基准值_方法3_E2.CheckedChanged += new System.EventHandler(this.chk综合评估_评标基准值_方法3_E1_CheckedChanged);
            // 
            // chk综合评估_评标基准值_方法3_E1
            // 
            this.chk综合评估_评标基准值_方法3_E1.AutoSize = true;
            this.chk综合评估_评标基准值_方法3_E1.Location = new System.Drawing.Point(7, 40);
            this.chk综合评估_评标基准值_方法3_E1.Name = "chk综合评估_评标基准值_方法3_E1";
            this.chk综合评估_评标基准值_方法3_E1.Size = new System.Drawing.Size(36, 16);
            this.chk综合评估_评标基准值_方法3_E1.TabIndex = 31;
            this.chk综合评估_评标基准值_方法3_E1.Text = "1%";
            this.chk综合评估_评标基准值_方法3_E1.UseVisualStyleBackColor = true;
            this.chk综合评估_评标基准值_方法3_E1.CheckedChanged += new System.EventHandler(this.chk综合评估_评标基准值_方法3_E1_CheckedChanged);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(12, 87);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(275, 12);
            this.label87.TabIndex = 19;
            this.label87.Text = "人的投标报价计算算术平均值下浮作为评标基准价)";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(13, 64);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(401, 12);
            this.label86.TabIndex = 18;
            this.label86.Text = "（若初步评审通过的投标人小于或等于五个的，直接对初步评审通过的投标";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(311, 112);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(17, 12);
            this.label63.TabIndex = 17;
            this.label63.Text = "：";
            // 
            // txt综合评估评标方法3Y
            // 
            this.txt综合评估评标方法3Y.Enabled = false;
            this.txt综合评估评标方法3Y.Location = new System.Drawing.Point(326, 107);
            this.txt综合评估评标方法3Y.Name = "txt综合评估评标方法3Y";
            this.txt综合评估评标方法3Y.Size = new System.Drawing.Size(35, 21);
            this.txt综合评估评标方法3Y.TabIndex = 16;
            this.txt综合评估评标方法3Y.Text = "0.3";
            this.txt综合评估评标方法3Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt综合评估评标方法3X
            // 
            this.txt综合评估评标方法3X.Location = new System.Drawing.Point(271, 107);
            this.txt综合评估评标方法3X.Name = "txt综合评估评标方法3X";
            this.txt综合评估评标方法3X.Size = new System.Drawing.Size(35, 21);
            this.txt综合评估评标方法3X.TabIndex = 15;
            this.txt综合评估评标方法3X.Text = "0.7";
            this.txt综合评估评标方法3X.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt综合评估评标方法3X.TextChanged += new System.EventHandler(this.txt综合评估评标方法3X_TextChanged);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(12, 112);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(257, 12);
            this.label64.TabIndex = 14;
            this.label64.Text = "商务标定量评审时总价与清单单价分值权重X：Y";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(117, 41);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(257, 12);
            this.label65.TabIndex = 7;
            this.label65.Text = "）（在商务标开标前随机抽取）作为评标基准价";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(13, 16);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(359, 12);
            this.label66.TabIndex = 2;
            this.label66.Text = "去掉最低投标报价以及最高投标报价之后，计算算术平均值下浮E（";
            // 
            // tp综合评标方法4
            // 
            this.tp综合评标方法4.Controls.Add(this.label103);
            this.tp综合评标方法4.Controls.Add(this.label67);
            this.tp综合评标方法4.Controls.Add(this.txt综合评估评标方法4Y);
            this.tp综合评标方法4.Controls.Add(this.txt综合评估评标方法4X);
            this.tp综合评标方法4.Controls.Add(this.label68);
            this.tp综合评标方法4.Controls.Add(this.label70);
            this.tp综合评标方法4.Controls.Add(this.txt综合评估评标方法4S1);
            this.tp综合评标方法4.Controls.Add(this.label72);
            this.tp综合评标方法4.Location = new System.Drawing.Point(4, 26);
            this.tp综合评标方法4.Name = "tp综合评标方法4";
            this.tp综合评标方法4.Size = new System.Drawing.Size(184, 0);
            this.tp综合评标方法4.TabIndex = 4;
            this.tp综合评标方法4.Text = "方法4";
            this.tp综合评标方法4.UseVisualStyleBackColor = true;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(12, 58);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(101, 12);
            this.label103.TabIndex = 20;
            this.label103.Text = "每高于基准价1%扣";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(311, 105);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(17, 12);
            this.label67.TabIndex = 17;
            this.label67.Text = "：";
            // 
            // txt综合评估评标方法4Y
            // 
            this.txt综合评估评标方法4Y.Location = new System.Drawing.Point(326, 100);
            this.txt综合评估评标方法4Y.Name = "txt综合评估评标方法4Y";
            this.txt综合评估评标方法4Y.Size = new System.Drawing.Size(35, 21);
            this.txt综合评估评标方法4Y.TabIndex = 16;
            this.txt综合评估评标方法4Y.Text = "0.3";
            this.txt综合评估评标方法4Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt综合评估评标方法4X
            // 
            this.txt综合评估评标方法4X.Location = new System.Drawing.Point(271, 100);
            this.txt综合评估评标方法4X.Name = "txt综合评估评标方法4X";
            this.txt综合评估评标方法4X.Size = new System.Drawing.Size(35, 21);
            this.txt综合评估评标方法4X.TabIndex = 15;
            this.txt综合评估评标方法4X.Text = "0.7";
            this.txt综合评估评标方法4X.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt综合评估评标方法4X.TextChanged += new System.EventHandler(this.txt综合评估评标方法4X_TextChanged);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(12, 105);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(257, 12);
            this.label68.TabIndex = 14;
            this.label68.Text = "商务标定量评审时总价与清单单价分值权重X：Y";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(161, 58);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(149, 12);
            this.label70.TabIndex = 10;
            this.label70.Text = "分，分值按照内插法计算。";
            // 
            // txt综合评估评标方法4S1
            // 
            this.txt综合评估评标方法4S1.Location = new System.Drawing.Point(115, 54);
            this.txt综合评估评标方法4S1.Name = "txt综合评估评标方法4S1";
            this.txt综合评估评标方法4S1.Size = new System.Drawing.Size(40, 21);
            this.txt综合评估评标方法4S1.TabIndex = 9;
            this.txt综合评估评标方法4S1.Text = "0";
            this.txt综合评估评标方法4S1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt综合评估评标方法4S1.TextChanged += new System.EventHandler(this.txt综合评估评标方法4S1_TextChanged);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(12, 23);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(383, 12);
            this.label72.TabIndex = 3;
            this.label72.Text = "以最低投标报价作为基准价，投标报价等于基准价的为满分（100分）。";
            // 
            // tp综合评标方法5
            // 
            this.tp综合评标方法5.Controls.Add(this.label105);
            this.tp综合评标方法5.Controls.Add(this.label106);
            this.tp综合评标方法5.Controls.Add(this.label107);
            this.tp综合评标方法5.Controls.Add(this.label108);
            this.tp综合评标方法5.Controls.Add(this.label109);
            this.tp综合评标方法5.Controls.Add(this.txt综合评估评标方法5Y);
            this.tp综合评标方法5.Controls.Add(this.txt综合评估评标方法5X);
            this.tp综合评标方法5.Controls.Add(this.label110);
            this.tp综合评标方法5.Controls.Add(this.label111);
            this.tp综合评标方法5.Controls.Add(this.txt综合评估评标方法5S2);
            this.tp综合评标方法5.Controls.Add(this.label112);
            this.tp综合评标方法5.Controls.Add(this.txt综合评估评标方法5S1);
            this.tp综合评标方法5.Controls.Add(this.label113);
            this.tp综合评标方法5.Controls.Add(this.txt综合评估评标方法5排序A);
            this.tp综合评标方法5.Controls.Add(this.label114);
            this.tp综合评标方法5.Location = new System.Drawing.Point(4, 26);
            this.tp综合评标方法5.Name = "tp综合评标方法5";
            this.tp综合评标方法5.Size = new System.Drawing.Size(184, 0);
            this.tp综合评标方法5.TabIndex = 5;
            this.tp综合评标方法5.Text = "方法5";
            this.tp综合评标方法5.UseVisualStyleBackColor = true;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(329, 89);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(29, 12);
            this.label105.TabIndex = 36;
            this.label105.Text = "分，";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(12, 90);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(101, 12);
            this.label106.TabIndex = 35;
            this.label106.Text = "每高于基准价1%扣";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(316, 43);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(41, 12);
            this.label107.TabIndex = 34;
            this.label107.Text = "的投标";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(7, 43);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(263, 12);
            this.label108.TabIndex = 33;
            this.label108.Text = "（排序按自然数从1开始不间断递增），以排序第";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(311, 168);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(17, 12);
            this.label109.TabIndex = 32;
            this.label109.Text = "：";
            // 
            // txt综合评估评标方法5Y
            // 
            this.txt综合评估评标方法5Y.Location = new System.Drawing.Point(326, 164);
            this.txt综合评估评标方法5Y.Name = "txt综合评估评标方法5Y";
            this.txt综合评估评标方法5Y.Size = new System.Drawing.Size(35, 21);
            this.txt综合评估评标方法5Y.TabIndex = 31;
            this.txt综合评估评标方法5Y.Text = "0.3";
            this.txt综合评估评标方法5Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt综合评估评标方法5X
            // 
            this.txt综合评估评标方法5X.Location = new System.Drawing.Point(271, 164);
            this.txt综合评估评标方法5X.Name = "txt综合评估评标方法5X";
            this.txt综合评估评标方法5X.Size = new System.Drawing.Size(35, 21);
            this.txt综合评估评标方法5X.TabIndex = 30;
            this.txt综合评估评标方法5X.Text = "0.7";
            this.txt综合评估评标方法5X.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt综合评估评标方法5X.TextChanged += new System.EventHandler(this.txt综合评估评标方法5X_TextChanged);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(12, 169);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(257, 12);
            this.label110.TabIndex = 29;
            this.label110.Text = "商务标定量评审时总价与清单单价分值权重X：Y";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(12, 119);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(125, 12);
            this.label111.TabIndex = 28;
            this.label111.Text = "分值按照内插法计算。";
            // 
            // txt综合评估评标方法5S2
            // 
            this.txt综合评估评标方法5S2.Location = new System.Drawing.Point(286, 86);
            this.txt综合评估评标方法5S2.Name = "txt综合评估评标方法5S2";
            this.txt综合评估评标方法5S2.Size = new System.Drawing.Size(40, 21);
            this.txt综合评估评标方法5S2.TabIndex = 27;
            this.txt综合评估评标方法5S2.Text = "0";
            this.txt综合评估评标方法5S2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt综合评估评标方法5S2.TextChanged += new System.EventHandler(this.txt综合评估评标方法5S2_TextChanged);
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(161, 90);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(125, 12);
            this.label112.TabIndex = 26;
            this.label112.Text = "分，每低于基准价1%扣";
            // 
            // txt综合评估评标方法5S1
            // 
            this.txt综合评估评标方法5S1.Location = new System.Drawing.Point(115, 86);
            this.txt综合评估评标方法5S1.Name = "txt综合评估评标方法5S1";
            this.txt综合评估评标方法5S1.Size = new System.Drawing.Size(40, 21);
            this.txt综合评估评标方法5S1.TabIndex = 25;
            this.txt综合评估评标方法5S1.Text = "0";
            this.txt综合评估评标方法5S1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt综合评估评标方法5S1.TextChanged += new System.EventHandler(this.txt综合评估评标方法5S1_TextChanged);
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(12, 65);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(371, 12);
            this.label113.TabIndex = 24;
            this.label113.Text = "报价作为评标基准价，有效投标报价等于基准价的为满分（100分），";
            // 
            // txt综合评估评标方法5排序A
            // 
            this.txt综合评估评标方法5排序A.Location = new System.Drawing.Point(271, 38);
            this.txt综合评估评标方法5排序A.Name = "txt综合评估评标方法5排序A";
            this.txt综合评估评标方法5排序A.Size = new System.Drawing.Size(40, 21);
            this.txt综合评估评标方法5排序A.TabIndex = 23;
            this.txt综合评估评标方法5排序A.Text = "0";
            this.txt综合评估评标方法5排序A.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt综合评估评标方法5排序A.TextChanged += new System.EventHandler(this.txt综合评估评标方法5排序A_TextChanged);
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(12, 18);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(341, 12);
            this.label114.TabIndex = 22;
            this.label114.Text = "按投标报价由低至高进行排序，投标报价相同的投标人排序相同";
            // 
            // pl综合评估_评标基准值计算方法
            // 
            this.pl综合评估_评标基准值计算方法.Controls.Add(this.chb综合评估方法1);
            this.pl综合评估_评标基准值计算方法.Controls.Add(this.chb综合评估方法2);
            this.pl综合评估_评标基准值计算方法.Controls.Add(this.chb综合评估方法3);
            this.pl综合评估_评标基准值计算方法.Controls.Add(this.chb综合评估方法4);
            this.pl综合评估_评标基准值计算方法.Controls.Add(this.chb综合评估方法5);
            this.pl综合评估_评标基准值计算方法.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl综合评估_评标基准值计算方法.Location = new System.Drawing.Point(0, 0);
            this.pl综合评估_评标基准值计算方法.Name = "pl综合评估_评标基准值计算方法";
            this.pl综合评估_评标基准值计算方法.Size = new System.Drawing.Size(184, 40);
            this.pl综合评估_评标基准值计算方法.TabIndex = 4;
            // 
            // chb综合评估方法1
            // 
            this.chb综合评估方法1.AutoSize = true;
            this.chb综合评估方法1.Location = new System.Drawing.Point(10, 13);
            this.chb综合评估方法1.Name = "chb综合评估方法1";
            this.chb综合评估方法1.Size = new System.Drawing.Size(54, 16);
            this.chb综合评估方法1.TabIndex = 0;
            this.chb综合评估方法1.Text = "方法1";
            this.chb综合评估方法1.UseVisualStyleBackColor = true;
            this.chb综合评估方法1.CheckedChanged += new System.EventHandler(this.chb综合评估方法_CheckedChanged);
            // 
            // chb综合评估方法2
            // 
            this.chb综合评估方法2.AutoSize = true;
            this.chb综合评估方法2.Location = new System.Drawing.Point(84, 13);
            this.chb综合评估方法2.Name = "chb综合评估方法2";
            this.chb综合评估方法2.Size = new System.Drawing.Size(54, 16);
            this.chb综合评估方法2.TabIndex = 1;
            this.chb综合评估方法2.Text = "方法2";
            this.chb综合评估方法2.UseVisualStyleBackColor = true;
            this.chb综合评估方法2.CheckedChanged += new System.EventHandler(this.chb综合评估方法_CheckedChanged);
            // 
            // chb综合评估方法3
            // 
            this.chb综合评估方法3.AutoSize = true;
            this.chb综合评估方法3.Location = new System.Drawing.Point(150, 13);
            this.chb综合评估方法3.Name = "chb综合评估方法3";
            this.chb综合评估方法3.Size = new System.Drawing.Size(54, 16);
            this.chb综合评估方法3.TabIndex = 2;
            this.chb综合评估方法3.Text = "方法3";
            this.chb综合评估方法3.UseVisualStyleBackColor = true;
            this.chb综合评估方法3.CheckedChanged += new System.EventHandler(this.chb综合评估方法_CheckedChanged);
            // 
            // chb综合评估方法4
            // 
            this.chb综合评估方法4.AutoSize = true;
            this.chb综合评估方法4.Location = new System.Drawing.Point(222, 13);
            this.chb综合评估方法4.Name = "chb综合评估方法4";
            this.chb综合评估方法4.Size = new System.Drawing.Size(54, 16);
            this.chb综合评估方法4.TabIndex = 3;
            this.chb综合评估方法4.Text = "方法4";
            this.chb综合评估方法4.UseVisualStyleBackColor = true;
            this.chb综合评估方法4.CheckedChanged += new System.EventHandler(this.chb综合评估方法_CheckedChanged);
            // 
            // chb综合评估方法5
            // 
            this.chb综合评估方法5.AutoSize = true;
            this.chb综合评估方法5.Location = new System.Drawing.Point(290, 13);
            this.chb综合评估方法5.Name = "chb综合评估方法5";
            this.chb综合评估方法5.Size = new System.Drawing.Size(54, 16);
            this.chb综合评估方法5.TabIndex = 4;
            this.chb综合评估方法5.Text = "方法5";
            this.chb综合评估方法5.UseVisualStyleBackColor = true;
            this.chb综合评估方法5.CheckedChanged += new System.EventHandler(this.chb综合评估方法_CheckedChanged);
            // 
            // tp综合定标方法
            // 
            this.tp综合定标方法.Controls.Add(this.rdo综合评估定标5);
            this.tp综合定标方法.Controls.Add(this.rdo综合评估定标4);
            this.tp综合定标方法.Controls.Add(this.rdo综合评估定标3);
            this.tp综合定标方法.Controls.Add(this.rdo综合评估定标2);
            this.tp综合定标方法.Controls.Add(this.rdo综合评估定标1);
            this.tp综合定标方法.Controls.Add(this.label116);
            this.tp综合定标方法.Controls.Add(this.label115);
            this.tp综合定标方法.Controls.Add(this.txt综合评估定标总得分前N名2);
            this.tp综合定标方法.Controls.Add(this.label102);
            this.tp综合定标方法.Controls.Add(this.label101);
            this.tp综合定标方法.Controls.Add(this.label71);
            this.tp综合定标方法.Controls.Add(this.txt综合评估定标总得分前N名1);
            this.tp综合定标方法.Location = new System.Drawing.Point(4, 26);
            this.tp综合定标方法.Name = "tp综合定标方法";
            this.tp综合定标方法.Size = new System.Drawing.Size(184, 40);
            this.tp综合定标方法.TabIndex = 2;
            this.tp综合定标方法.Text = "定标方法";
            this.tp综合定标方法.UseVisualStyleBackColor = true;
            // 
            // rdo综合评估定标5
            // 
            this.rdo综合评估定标5.AutoSize = true;
            this.rdo综合评估定标5.BackColor = System.Drawing.Color.Transparent;
            this.rdo综合评估定标5.Location = new System.Drawing.Point(8, 184);
            this.rdo综合评估定标5.Name = "rdo综合评估定标5";
            this.rdo综合评估定标5.Size = new System.Drawing.Size(203, 16);
            this.rdo综合评估定标5.TabIndex = 25;
            this.rdo综合评估定标5.Text = "按评审总得分由高至低顺序选取前";
            this.rdo综合评估定标5.UseVisualStyleBackColor = true;
            this.rdo综合评估定标5.CheckedChanged += new System.EventHandler(this.rdo综合评估定标_CheckedChanged);
            // 
            // rdo综合评估定标4
            // 
            this.rdo综合评估定标4.AutoSize = true;
            this.rdo综合评估定标4.BackColor = System.Drawing.Color.Transparent;
            this.rdo综合评估定标4.Location = new System.Drawing.Point(8, 156);
            this.rdo综合评估定标4.Name = "rdo综合评估定标4";
            this.rdo综合评估定标4.Size = new System.Drawing.Size(275, 16);
            this.rdo综合评估定标4.TabIndex = 24;
            this.rdo综合评估定标4.Text = "按评审总得分由高至低顺序直接确定中标候选人";
            this.rdo综合评估定标4.UseVisualStyleBackColor = true;
            this.rdo综合评估定标4.CheckedChanged += new System.EventHandler(this.rdo综合评估定标_CheckedChanged);
            // 
            // rdo综合评估定标3
            // 
            this.rdo综合评估定标3.AutoSize = true;
            this.rdo综合评估定标3.BackColor = System.Drawing.Color.Transparent;
            this.rdo综合评估定标3.Location = new System.Drawing.Point(8, 126);
            this.rdo综合评估定标3.Name = "rdo综合评估定标3";
            this.rdo综合评估定标3.Size = new System.Drawing.Size(203, 16);
            this.rdo综合评估定标3.TabIndex = 23;
            this.rdo综合评估定标3.Text = "按评审总得分由高至低顺序选取前";
            this.rdo综合评估定标3.UseVisualStyleBackColor = true;
            this.rdo综合评估定标3.CheckedChanged += new System.EventHandler(this.rdo综合评估定标_CheckedChanged);
            // 
            // rdo综合评估定标2
            // 
            this.rdo综合评估定标2.AutoSize = true;
            this.rdo综合评估定标2.BackColor = System.Drawing.Color.Transparent;
            this.rdo综合评估定标2.Location = new System.Drawing.Point(8, 75);
            this.rdo综合评估定标2.Name = "rdo综合评估定标2";
            this.rdo综合评估定标2.Size = new System.Drawing.Size(395, 16);
            this.rdo综合评估定标2.TabIndex = 22;
            this.rdo综合评估定标2.Text = "所有递交投标文件不被判定为废标或无效标的投标人均进入定标程序，";
            this.rdo综合评估定标2.UseVisualStyleBackColor = true;
            this.rdo综合评估定标2.CheckedChanged += new System.EventHandler(this.rdo综合评估定标_CheckedChanged);
            // 
            // rdo综合评估定标1
            // 
            this.rdo综合评估定标1.AutoSize = true;
            this.rdo综合评估定标1.BackColor = System.Drawing.Color.Transparent;
            this.rdo综合评估定标1.Location = new System.Drawing.Point(8, 25);
            this.rdo综合评估定标1.Name = "rdo综合评估定标1";
            this.rdo综合评估定标1.Size = new System.Drawing.Size(395, 16);
            this.rdo综合评估定标1.TabIndex = 21;
            this.rdo综合评估定标1.Text = "所有递交投标文件不被判定为废标或无效标的投标人均进入定标程序，";
            this.rdo综合评估定标1.UseVisualStyleBackColor = true;
            this.rdo综合评估定标1.CheckedChanged += new System.EventHandler(this.rdo综合评估定标_CheckedChanged);
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(26, 211);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(125, 12);
            this.label116.TabIndex = 20;
            this.label116.Text = "委员会确定中标候选人";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(254, 185);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(125, 12);
            this.label115.TabIndex = 19;
            this.label115.Text = "名由招标人组建的定标";
            // 
            // txt综合评估定标总得分前N名2
            // 
            this.txt综合评估定标总得分前N名2.Location = new System.Drawing.Point(212, 182);
            this.txt综合评估定标总得分前N名2.Name = "txt综合评估定标总得分前N名2";
            this.txt综合评估定标总得分前N名2.Size = new System.Drawing.Size(40, 21);
            this.txt综合评估定标总得分前N名2.TabIndex = 18;
            this.txt综合评估定标总得分前N名2.Text = "0";
            this.txt综合评估定标总得分前N名2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt综合评估定标总得分前N名2.TextChanged += new System.EventHandler(this.txt综合评估定标总得分前N名2_TextChanged);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(26, 101);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(257, 12);
            this.label102.TabIndex = 16;
            this.label102.Text = "由招标人组建的定标委员会票决产生中标候选人";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(26, 52);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(161, 12);
            this.label101.TabIndex = 15;
            this.label101.Text = "由招标人抽签产生中标候选人";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(255, 127);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(125, 12);
            this.label71.TabIndex = 14;
            this.label71.Text = "名抽签产生中标候选人";
            // 
            // txt综合评估定标总得分前N名1
            // 
            this.txt综合评估定标总得分前N名1.Location = new System.Drawing.Point(213, 124);
            this.txt综合评估定标总得分前N名1.Name = "txt综合评估定标总得分前N名1";
            this.txt综合评估定标总得分前N名1.Size = new System.Drawing.Size(40, 21);
            this.txt综合评估定标总得分前N名1.TabIndex = 13;
            this.txt综合评估定标总得分前N名1.Text = "0";
            this.txt综合评估定标总得分前N名1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt综合评估定标总得分前N名1.TextChanged += new System.EventHandler(this.txt综合评估定标总得分前N名1_TextChanged);
            // 
            // tp低价法
            // 
            this.tp低价法.Controls.Add(this.tabControlEx3);
            this.tp低价法.Location = new System.Drawing.Point(4, 26);
            this.tp低价法.Name = "tp低价法";
            this.tp低价法.Size = new System.Drawing.Size(372, 316);
            this.tp低价法.TabIndex = 3;
            this.tp低价法.Text = "低价法";
            this.tp低价法.UseVisualStyleBackColor = true;
            // 
            // tabControlEx3
            // 
            this.tabControlEx3.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tabControlEx3.Controls.Add(this.tp低价技术标评审表格);
            this.tabControlEx3.Controls.Add(this.tp低价定标方法);
            this.tabControlEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlEx3.HeaderFont = new System.Drawing.Font("宋体", 9F);
            this.tabControlEx3.Location = new System.Drawing.Point(0, 0);
            this.tabControlEx3.Name = "tabControlEx3";
            this.tabControlEx3.SelectedIndex = 0;
            this.tabControlEx3.Size = new System.Drawing.Size(372, 316);
            this.tabControlEx3.TabIndex = 1;
            // 
            // tp低价技术标评审表格
            // 
            this.tp低价技术标评审表格.Controls.Add(this.rdo低价法评审标3);
            this.tp低价技术标评审表格.Controls.Add(this.rdo低价法评审标2);
            this.tp低价技术标评审表格.Controls.Add(this.rdo低价法评审标4);
            this.tp低价技术标评审表格.Controls.Add(this.rdo低价法评审标1);
            this.tp低价技术标评审表格.Location = new System.Drawing.Point(4, 26);
            this.tp低价技术标评审表格.Name = "tp低价技术标评审表格";
            this.tp低价技术标评审表格.Padding = new System.Windows.Forms.Padding(3);
            this.tp低价技术标评审表格.Size = new System.Drawing.Size(364, 286);
            this.tp低价技术标评审表格.TabIndex = 0;
            this.tp低价技术标评审表格.Text = "技术标评审表格";
            this.tp低价技术标评审表格.UseVisualStyleBackColor = true;
            // 
            // rdo低价法评审标3
            // 
            this.rdo低价法评审标3.AutoSize = true;
            this.rdo低价法评审标3.BackColor = System.Drawing.Color.Transparent;
            this.rdo低价法评审标3.Location = new System.Drawing.Point(18, 76);
            this.rdo低价法评审标3.Name = "rdo低价法评审标3";
            this.rdo低价法评审标3.Size = new System.Drawing.Size(71, 16);
            this.rdo低价法评审标3.TabIndex = 9;
            this.rdo低价法评审标3.Text = "表J-DX-3";
            this.rdo低价法评审标3.UseVisualStyleBackColor = true;
            this.rdo低价法评审标3.CheckedChanged += new System.EventHandler(this.rdo低价法评审标_CheckedChanged);
            // 
            // rdo低价法评审标2
            // 
            this.rdo低价法评审标2.AutoSize = true;
            this.rdo低价法评审标2.BackColor = System.Drawing.Color.Transparent;
            this.rdo低价法评审标2.Location = new System.Drawing.Point(114, 27);
            this.rdo低价法评审标2.Name = "rdo低价法评审标2";
            this.rdo低价法评审标2.Size = new System.Drawing.Size(71, 16);
            this.rdo低价法评审标2.TabIndex = 8;
            this.rdo低价法评审标2.Text = "表J-DX-2";
            this.rdo低价法评审标2.UseVisualStyleBackColor = true;
            this.rdo低价法评审标2.CheckedChanged += new System.EventHandler(this.rdo低价法评审标_CheckedChanged);
            // 
            // rdo低价法评审标4
            // 
            this.rdo低价法评审标4.AutoSize = true;
            this.rdo低价法评审标4.BackColor = System.Drawing.Color.Transparent;
            this.rdo低价法评审标4.Location = new System.Drawing.Point(114, 76);
            this.rdo低价法评审标4.Name = "rdo低价法评审标4";
            this.rdo低价法评审标4.Size = new System.Drawing.Size(71, 16);
            this.rdo低价法评审标4.TabIndex = 7;
            this.rdo低价法评审标4.Text = "表J-DX-4";
            this.rdo低价法评审标4.UseVisualStyleBackColor = true;
            this.rdo低价法评审标4.CheckedChanged += new System.EventHandler(this.rdo低价法评审标_CheckedChanged);
            // 
            // rdo低价法评审标1
            // 
            this.rdo低价法评审标1.AutoSize = true;
            this.rdo低价法评审标1.BackColor = System.Drawing.Color.Transparent;
            this.rdo低价法评审标1.Location = new System.Drawing.Point(18, 27);
            this.rdo低价法评审标1.Name = "rdo低价法评审标1";
            this.rdo低价法评审标1.Size = new System.Drawing.Size(71, 16);
            this.rdo低价法评审标1.TabIndex = 6;
            this.rdo低价法评审标1.Text = "表J-DX-1";
            this.rdo低价法评审标1.UseVisualStyleBackColor = true;
            this.rdo低价法评审标1.CheckedChanged += new System.EventHandler(this.rdo低价法评审标_CheckedChanged);
            // 
            // tp低价定标方法
            // 
            this.tp低价定标方法.Controls.Add(this.label127);
            this.tp低价定标方法.Controls.Add(this.label126);
            this.tp低价定标方法.Controls.Add(this.label125);
            this.tp低价定标方法.Controls.Add(this.label124);
            this.tp低价定标方法.Controls.Add(this.label123);
            this.tp低价定标方法.Controls.Add(this.label122);
            this.tp低价定标方法.Controls.Add(this.label121);
            this.tp低价定标方法.Controls.Add(this.label120);
            this.tp低价定标方法.Controls.Add(this.label119);
            this.tp低价定标方法.Controls.Add(this.label118);
            this.tp低价定标方法.Controls.Add(this.label117);
            this.tp低价定标方法.Location = new System.Drawing.Point(4, 26);
            this.tp低价定标方法.Name = "tp低价定标方法";
            this.tp低价定标方法.Size = new System.Drawing.Size(184, 40);
            this.tp低价定标方法.TabIndex = 1;
            this.tp低价定标方法.Text = "定标方法";
            this.tp低价定标方法.UseVisualStyleBackColor = true;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(3, 247);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(509, 12);
            this.label127.TabIndex = 33;
            this.label127.Text = "第N+1的投标人数量多于1名且需要在其中确定第二中标候选人时，亦通过抽签或票决方式确定。";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(3, 224);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(491, 12);
            this.label126.TabIndex = 32;
            this.label126.Text = "净下浮率排序第N的投标人中抽签或票决确定第一、第二中标候选人；投标报价净下浮率排序";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(3, 202);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(473, 12);
            this.label125.TabIndex = 31;
            this.label125.Text = "为第二中标候选人。当投标报价净下浮率排序第N的投标人数量多于1名时，则在投标报价";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(3, 182);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(473, 12);
            this.label124.TabIndex = 30;
            this.label124.Text = "报价净下浮率排序第N的投标人为第一中标候选人，投标报价净下浮率排序第N+1的投标人";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
        }

        #endregion

        private System.Windows.Forms.TabPage tp综合评标方法2;
        private System.Windows.Forms.TabPage tp综合评标方法3;
        private System.Windows.Forms.TabPage tp综合评标方法4;
        private System.Windows.Forms.TabPage tp综合评标方法5;
        private System.Windows.Forms.Panel pl综合评估_评标基准值计算方法;
        private System.Windows.Forms.CheckBox chb综合评估方法2;
        private System.Windows.Forms.CheckBox chb综合评估方法3;
        private System.Windows.Forms.CheckBox chb综合评估方法4;
        private System.Windows.Forms.CheckBox chb综合评估方法5;
        private System.Windows.Forms.TabPage tp综合定标方法;
        private System.Windows.Forms.RadioButton rdo综合评估定标5;
        private System.Windows.Forms.RadioButton rdo综合评估定标4;
        private System.Windows.Forms.RadioButton rdo综合评估定标3;
        private System.Windows.Forms.RadioButton rdo综合评估定标2;
        private System.Windows.Forms.RadioButton rdo综合评估定标1;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.TextBox txt综合评估定标总得分前N名2;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox txt综合评估定标总得分前N名1;


        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox txt综合评估评标方法2D2;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox txt综合评估评标方法2Y;
        private System.Windows.Forms.TextBox txt综合评估评标方法2X;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txt综合评估评标方法2S2;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txt综合评估评标方法2S1;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox txt综合评估评标方法2D1;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.CheckBox chb综合评估方法1;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox txt综合评估评标方法4Y;
        private System.Windows.Forms.TextBox txt综合评估评标方法4X;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox txt综合评估评标方法4S1;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.TextBox txt综合评估评标方法5Y;
        private System.Windows.Forms.TextBox txt综合评估评标方法5X;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.TextBox txt综合评估评标方法5S2;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.TextBox txt综合评估评标方法5S1;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.TextBox txt综合评估评标方法5排序A;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox txt综合评估评标方法3Y;
        private System.Windows.Forms.TextBox txt综合评估评标方法3X;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.CheckBox chk综合评估_评标基准值_方法2_E3;
        private System.Windows.Forms.CheckBox chk综合评估_评标基准值_方法2_E2;
        private System.Windows.Forms.CheckBox chk综合评估_评标基准值_方法2_E1;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TextBox txt综合评估评标方法3S2;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox txt综合评估评标方法3S1;
        private System.Windows.Forms.CheckBox chk综合评估_评标基准值_方法3_E3;
        private System.Windows.Forms.CheckBox chk综合评估_评标基准值_方法3_E2;
        private System.Windows.Forms.CheckBox chk综合评估_评标基准值_方法3_E1;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.TabPage tp低价法;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label117;

        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label121;
        private MideVan.Common.TabControlEx tabControlEx3;
        private System.Windows.Forms.TabPage tp低价技术标评审表格;
        private System.Windows.Forms.TabPage tp低价定标方法;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.RadioButton rdo低价法评审标3;
        private System.Windows.Forms.RadioButton rdo低价法评审标2;
        private System.Windows.Forms.RadioButton rdo低价法评审标4;
        private System.Windows.Forms.RadioButton rdo低价法评审标1;
    }
}
