/*
 * Lays out nested tab pages of labels, text boxes, check boxes, radio buttons and a drop-down, and
 * attaches their change handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.Windows.Forms;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    public partial class ProjectInfoUCtl_SG : UserControl
    {
        #region 初始化--- InitializeComponent

        /// <summary>
        /// Both benchmark-method tab controls start hidden with zero height, and every Y weight box
        /// starts disabled.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.rdo综合定性评审表4.Location = new System.Drawing.Point(121, 73);
            this.rdo综合定性评审表4.Name = "rdo综合定性评审表4";
            this.rdo综合定性评审表4.Size = new System.Drawing.Size(71, 16);
            this.rdo综合定性评审表4.TabIndex = 3;
            this.rdo综合定性评审表4.Text = "表J-DX-4";
            this.rdo综合定性评审表4.UseVisualStyleBackColor = true;
            this.rdo综合定性评审表4.CheckedChanged += new System.EventHandler(this.rdo综合定性评审表_CheckedChanged);
            // 
            // rdo综合定性评审表1
            // 
            this.rdo综合定性评审表1.AutoSize = true;
            this.rdo综合定性评审表1.BackColor = System.Drawing.Color.Transparent;
            this.rdo综合定性评审表1.Location = new System.Drawing.Point(25, 24);
            this.rdo综合定性评审表1.Name = "rdo综合定性评审表1";
            this.rdo综合定性评审表1.Size = new System.Drawing.Size(71, 16);
            this.rdo综合定性评审表1.TabIndex = 2;
            this.rdo综合定性评审表1.Text = "表J-DX-1";
            this.rdo综合定性评审表1.UseVisualStyleBackColor = true;
            this.rdo综合定性评审表1.CheckedChanged += new System.EventHandler(this.rdo综合定性评审表_CheckedChanged);
            // 
            // tp综合定性定标方法
            // 
            this.tp综合定性定标方法.Controls.Add(this.label94);
            this.tp综合定性定标方法.Controls.Add(this.label93);
            this.tp综合定性定标方法.Controls.Add(this.lbl操作步骤);
            this.tp综合定性定标方法.Location = new System.Drawing.Point(4, 26);
            this.tp综合定性定标方法.Name = "tp综合定性定标方法";
            this.tp综合定性定标方法.Size = new System.Drawing.Size(358, 280);
            this.tp综合定性定标方法.TabIndex = 1;
            this.tp综合定性定标方法.Text = "定标方法";
            this.tp综合定性定标方法.UseVisualStyleBackColor = true;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(8, 55);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(389, 12);
            this.label94.TabIndex = 5;
            this.label94.Text = "参与评审的投标文件不被判定为废标或无效标的投标人均进入定标程序。";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(8, 24);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(365, 12);
            this.label93.TabIndex = 4;
            this.label93.Text = "评标委员会将综合评审意见整理成评标报告后，提交给招标人，所有";
            // 
            // lbl操作步骤
            // 
            this.lbl操作步骤.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl操作步骤.AutoSize = true;
            this.lbl操作步骤.Font = new System.Drawing.Font("宋体", 9F);
            this.lbl操作步骤.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl操作步骤.Location = new System.Drawing.Point(6, -3992);
            this.lbl操作步骤.Name = "lbl操作步骤";
            this.lbl操作步骤.Size = new System.Drawing.Size(413, 36);
            this.lbl操作步骤.TabIndex = 2;
            this.lbl操作步骤.Text = "评标委员会将综合评审意见整理成评标报告后，提交给招标人，\r\n\r\n所有参与评审的投标文件不被判定为废标货无效标的投标人均进入定标程序。";
            // 
            // tp信用商务评审法
            // 
            this.tp信用商务评审法.Controls.Add(this.tabControlEx1);
            this.tp信用商务评审法.Location = new System.Drawing.Point(4, 26);
            this.tp信用商务评审法.Name = "tp信用商务评审法";
            this.tp信用商务评审法.Size = new System.Drawing.Size(372, 316);
            this.tp信用商务评审法.TabIndex = 1;
            this.tp信用商务评审法.Text = "信用商务定性评审法";
            this.tp信用商务评审法.UseVisualStyleBackColor = true;
            // 
            // tabControlEx1
            // 
            this.tabControlEx1.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tabControlEx1.Controls.Add(this.tp信用权重);
            this.tabControlEx1.Controls.Add(this.tp信用评标基准值计算方法);
            this.tabControlEx1.Controls.Add(this.tp信用定标方法);
            this.tabControlEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlEx1.HeaderFont = new System.Drawing.Font("宋体", 9F);
            this.tabControlEx1.Location = new System.Drawing.Point(0, 0);
            this.tabControlEx1.Name = "tabControlEx1";
            this.tabControlEx1.SelectedIndex = 0;
            this.tabControlEx1.Size = new System.Drawing.Size(372, 316);
            this.tabControlEx1.TabIndex = 1;
            // 
            // tp信用权重
            // 
            this.tp信用权重.Controls.Add(this.cb信用权重);
            this.tp信用权重.Controls.Add(this.label139);
            this.tp信用权重.Controls.Add(this.label13);
            this.tp信用权重.Controls.Add(this.txt信用商务商务权重A2);
            this.tp信用权重.Controls.Add(this.label15);
            this.tp信用权重.Controls.Add(this.lbl信用权重);
            this.tp信用权重.Controls.Add(this.lbl商务标权重);
            this.tp信用权重.Location = new System.Drawing.Point(4, 26);
            this.tp信用权重.Name = "tp信用权重";
            this.tp信用权重.Padding = new System.Windows.Forms.Padding(3);
            this.tp信用权重.Size = new System.Drawing.Size(364, 286);
            this.tp信用权重.TabIndex = 0;
            this.tp信用权重.Text = "权重";
            this.tp信用权重.UseVisualStyleBackColor = true;
            // 
            // cb信用权重
            // 
            this.cb信用权重.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb信用权重.FormattingEnabled = true;
            this.cb信用权重.Items.AddRange(new object[] {
            "0",
            "0.05"});
            this.cb信用权重.Location = new System.Drawing.Point(106, 60);
            this.cb信用权重.Name = "cb信用权重";
            this.cb信用权重.Size = new System.Drawing.Size(50, 20);
            this.cb信用权重.TabIndex = 7;
            this.cb信用权重.SelectedIndexChanged += new System.EventHandler(this.cb信用权重_SelectedIndexChanged);
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.ForeColor = System.Drawing.Color.Red;
            this.label139.Location = new System.Drawing.Point(26, 122);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(179, 12);
            this.label139.TabIndex = 6;
            this.label139.Text = "注：A2+A3=1，最多输入两位小数";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(175, 63);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(107, 12);
            this.label13.TabIndex = 5;
            this.label13.Text = "(A3=0 或 A3=0.05)";
            // 
            // txt信用商务商务权重A2
            // 
            this.txt信用商务商务权重A2.Enabled = false;
            this.txt信用商务商务权重A2.Location = new System.Drawing.Point(106, 26);
            this.txt信用商务商务权重A2.Name = "txt信用商务商务权重A2";
            this.txt信用商务商务权重A2.Size = new System.Drawing.Size(50, 21);
            this.txt信用商务商务权重A2.TabIndex = 3;
            this.txt信用商务商务权重A2.Text = "0";
            this.txt信用商务商务权重A2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(175, 31);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(107, 12);
            this.label15.TabIndex = 2;
            this.label15.Text = "(A2=1 或 A2=0.95)";
            // 
            // lbl信用权重
            // 
            this.lbl信用权重.AutoSize = true;
            this.lbl信用权重.Location = new System.Drawing.Point(26, 62);
            this.lbl信用权重.Name = "lbl信用权重";
            this.lbl信用权重.Size = new System.Drawing.Size(53, 12);
            this.lbl信用权重.TabIndex = 1;
            this.lbl信用权重.Text = "信用权重";
            // 
            // lbl商务标权重
            // 
            this.lbl商务标权重.AutoSize = true;
            this.lbl商务标权重.Location = new System.Drawing.Point(26, 29);
            this.lbl商务标权重.Name = "lbl商务标权重";
            this.lbl商务标权重.Size = new System.Drawing.Size(65, 12);
            this.lbl商务标权重.TabIndex = 0;
            this.lbl商务标权重.Text = "商务标权重";
            // 
            // tp信用评标基准值计算方法
            // 
            this.tp信用评标基准值计算方法.Controls.Add(this.tab信用商务_评标基准值计算方法);
            this.tp信用评标基准值计算方法.Controls.Add(this.pl信用商务_评标基准值计算方法);
            this.tp信用评标基准值计算方法.Location = new System.Drawing.Point(4, 26);
            this.tp信用评标基准值计算方法.Name = "tp信用评标基准值计算方法";
            this.tp信用评标基准值计算方法.Size = new System.Drawing.Size(184, 40);
            this.tp信用评标基准值计算方法.TabIndex = 1;
            this.tp信用评标基准值计算方法.Text = "评标基准值计算方法";
            this.tp信用评标基准值计算方法.UseVisualStyleBackColor = true;
            // 
            // tab信用商务_评标基准值计算方法
            // 
            this.tab信用商务_评标基准值计算方法.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tab信用商务_评标基准值计算方法.Controls.Add(this.tp商务评标方法1);
            this.tab信用商务_评标基准值计算方法.Controls.Add(this.tp商务评标方法2);
            this.tab信用商务_评标基准值计算方法.Controls.Add(this.tp商务评标方法3);
            this.tab信用商务_评标基准值计算方法.Controls.Add(this.tp商务评标方法4);
            this.tab信用商务_评标基准值计算方法.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab信用商务_评标基准值计算方法.HeaderFont = new System.Drawing.Font("宋体", 9F);
            this.tab信用商务_评标基准值计算方法.Location = new System.Drawing.Point(0, 40);
            this.tab信用商务_评标基准值计算方法.Name = "tab信用商务_评标基准值计算方法";
            this.tab信用商务_评标基准值计算方法.SelectedIndex = 0;
            this.tab信用商务_评标基准值计算方法.Size = new System.Drawing.Size(184, 0);
            this.tab信用商务_评标基准值计算方法.TabIndex = 2;
            this.tab信用商务_评标基准值计算方法.Visible = false;
            // 
            // tp商务评标方法1
            // 
            this.tp商务评标方法1.Controls.Add(this.label140);
            this.tp商务评标方法1.Controls.Add(this.chk信用商务_评标基准值_方法1_B3);
            this.tp商务评标方法1.Controls.Add(this.chk信用商务_评标基准值_方法1_B2);
            this.tp商务评标方法1.Controls.Add(this.chk信用商务_评标基准值_方法1_B1);
            this.tp商务评标方法1.Controls.Add(this.label76);
            this.tp商务评标方法1.Controls.Add(this.label31);
            this.tp商务评标方法1.Controls.Add(this.txt信用商务评标方法1Y);
            this.tp商务评标方法1.Controls.Add(this.txt信用商务评标方法1X);
            this.tp商务评标方法1.Controls.Add(this.label30);
            this.tp商务评标方法1.Controls.Add(this.label18);
            this.tp商务评标方法1.Controls.Add(this.txt信用商务评标方法1S2);
            this.tp商务评标方法1.Controls.Add(this.txt信用商务评标方法1S1);
            this.tp商务评标方法1.Controls.Add(this.label17);
            this.tp商务评标方法1.Controls.Add(this.label16);
            this.tp商务评标方法1.Controls.Add(this.label14);
            this.tp商务评标方法1.Location = new System.Drawing.Point(4, 26);
            this.tp商务评标方法1.Name = "tp商务评标方法1";
            this.tp商务评标方法1.Size = new System.Drawing.Size(176, 0);
            this.tp商务评标方法1.TabIndex = 2;
            this.tp商务评标方法1.Text = "方法1";
            this.tp商务评标方法1.UseVisualStyleBackColor = true;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(12, 66);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(365, 12);
            this.label140.TabIndex = 19;
            this.label140.Text = "有效报价的算术平均值作为评标基准价，有效投标报价等于基准价的";
            // 
            // chk信用商务_评标基准值_方法1_B3
            // 
            this.chk信用商务_评标基准值_方法1_B3.AutoSize = true;
            this.chk信用商务_评标基准值_方法1_B3.Location = new System.Drawing.Point(59, 38);
            this.chk信用商务_评标基准值_方法1_B3.Name = "chk信用商务_评标基准值_方法1_B3";
            this.chk信用商务_评标基准值_方法1_B3.Size = new System.Drawing.Size(42, 16);
            this.chk信用商务_评标基准值_方法1_B3.TabIndex = 18;
            this.chk信用商务_评标基准值_方法1_B3.Text = "3/4";
            this.chk信用商务_评标基准值_方法1_B3.UseVisualStyleBackColor = true;
            this.chk信用商务_评标基准值_方法1_B3.CheckedChanged += new System.EventHandler(this.chk信用商务_评标基准值_方法1_B_CheckedChanged);
            // 
            // chk信用商务_评标基准值_方法1_B2
            // 
            this.chk信用商务_评标基准值_方法1_B2.AutoSize = true;
            this.chk信用商务_评标基准值_方法1_B2.Location = new System.Drawing.Point(15, 38);
            this.chk信用商务_评标基准值_方法1_B2.Name = "chk信用商务_评标基准值_方法1_B2";
            this.chk信用商务_评标基准值_方法1_B2.Size = new System.Drawing.Size(42, 16);
            this.chk信用商务_评标基准值_方法1_B2.TabIndex = 17;
            this.chk信用商务_评标基准值_方法1_B2.Text = "2/3";
            this.chk信用商务_评标基准值_方法1_B2.UseVisualStyleBackColor = true;
            this.chk信用商务_评标基准值_方法1_B2.CheckedChanged += new System.EventHandler(this.chk信用商务_评标基准值_方法1_B_CheckedChanged);
            // 
            // chk信用商务_评标基准值_方法1_B1
            // 
            this.chk信用商务_评标基准值_方法1_B1.AutoSize = true;
            this.chk信用商务_评标基准值_方法1_B1.Location = new System.Drawing.Point(306, 13);
            this.chk信用商务_评标基准值_方法1_B1.Name = "chk信用商务_评标基准值_方法1_B1";
            this.chk信用商务_评标基准值_方法1_B1.Size = new System.Drawing.Size(42, 16);
            this.chk信用商务_评标基准值_方法1_B1.TabIndex = 16;
            this.chk信用商务_评标基准值_方法1_B1.Text = "1/2";
            this.chk信用商务_评标基准值_方法1_B1.UseVisualStyleBackColor = true;
            this.chk信用商务_评标基准值_方法1_B1.CheckedChanged += new System.EventHandler(this.chk信用商务_评标基准值_方法1_B_CheckedChanged);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(12, 95);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(203, 12);
            this.label76.TabIndex = 15;
            this.label76.Text = "为满分（100分），每高于基准价1%扣";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(306, 175);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 12);
            this.label31.TabIndex = 13;
            this.label31.Text = "：";
            // 
            // txt信用商务评标方法1Y
            // 
            this.txt信用商务评标方法1Y.Enabled = false;
            this.txt信用商务评标方法1Y.Location = new System.Drawing.Point(321, 170);
            this.txt信用商务评标方法1Y.Name = "txt信用商务评标方法1Y";
            this.txt信用商务评标方法1Y.Size = new System.Drawing.Size(35, 21);
            this.txt信用商务评标方法1Y.TabIndex = 12;
            this.txt信用商务评标方法1Y.Text = "0.3";
            this.txt信用商务评标方法1Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt信用商务评标方法1X
            // 
            this.txt信用商务评标方法1X.Location = new System.Drawing.Point(266, 170);
            this.txt信用商务评标方法1X.Name = "txt信用商务评标方法1X";
            this.txt信用商务评标方法1X.Size = new System.Drawing.Size(35, 21);
            this.txt信用商务评标方法1X.TabIndex = 11;
            this.txt信用商务评标方法1X.Text = "0.7";
            this.txt信用商务评标方法1X.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt信用商务评标方法1X.TextChanged += new System.EventHandler(this.txt信用商务评标方法1X_TextChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(7, 175);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(257, 12);
            this.label30.TabIndex = 10;
            this.label30.Text = "商务标定量评审时总价与清单单价分值权重X：Y";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(60, 126);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(149, 12);
            this.label18.TabIndex = 9;
            this.label18.Text = "分，分值按照内插法计算。";
            // 
            // txt信用商务评标方法1S2
            // 
            this.txt信用商务评标方法1S2.Location = new System.Drawing.Point(14, 122);
            this.txt信用商务评标方法1S2.Name = "txt信用商务评标方法1S2";
            this.txt信用商务评标方法1S2.Size = new System.Drawing.Size(40, 21);
            this.txt信用商务评标方法1S2.TabIndex = 8;
            this.txt信用商务评标方法1S2.Text = "0";
            this.txt信用商务评标方法1S2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt信用商务评标方法1S2.TextChanged += new System.EventHandler(this.txt信用商务评标方法1S2_TextChanged);
            // 
            // txt信用商务评标方法1S1
            // 
            this.txt信用商务评标方法1S1.Location = new System.Drawing.Point(217, 92);
            this.txt信用商务评标方法1S1.Name = "txt信用商务评标方法1S1";
            this.txt信用商务评标方法1S1.Size = new System.Drawing.Size(40, 21);
            this.txt信用商务评标方法1S1.TabIndex = 7;
            this.txt信用商务评标方法1S1.Text = "0";
            this.txt信用商务评标方法1S1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt信用商务评标方法1S1.TextChanged += new System.EventHandler(this.txt信用商务评标方法1S1_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(264, 95);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(125, 12);
            this.label17.TabIndex = 6;
            this.label17.Text = "分，每低于基准价1%扣";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(100, 40);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(281, 12);
            this.label16.TabIndex = 5;
            this.label16.Text = "）名（按四舍五入取整，在商务标开标前随机抽取）";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(13, 14);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(293, 12);
            this.label14.TabIndex = 1;
            this.label14.Text = "有效投标报价由高至低排序，有效投标报价低的B（B为";
            // 
            // tp商务评标方法2
            // 
            this.tp商务评标方法2.Controls.Add(this.label75);
            this.tp商务评标方法2.Controls.Add(this.chk信用商务_评标基准值_方法2_E3);
            this.tp商务评标方法2.Controls.Add(this.chk信用商务_评标基准值_方法2_E2);
            this.tp商务评标方法2.Controls.Add(this.chk信用商务_评标基准值_方法2_E1);
            this.tp商务评标方法2.Controls.Add(this.label80);
            this.tp商务评标方法2.Controls.Add(this.label78);
            this.tp商务评标方法2.Controls.Add(this.label77);
            this.tp商务评标方法2.Controls.Add(this.label32);
            this.tp商务评标方法2.Controls.Add(this.txt信用商务评标方法2Y);
            this.tp商务评标方法2.Controls.Add(this.txt信用商务评标方法2X);
            this.tp商务评标方法2.Controls.Add(this.label33);
            this.tp商务评标方法2.Controls.Add(this.label23);
            this.tp商务评标方法2.Controls.Add(this.txt信用商务评标方法2S2);
            this.tp商务评标方法2.Controls.Add(this.label22);
            this.tp商务评标方法2.Controls.Add(this.txt信用商务评标方法2S1);
            this.tp商务评标方法2.Controls.Add(this.label21);
            this.tp商务评标方法2.Controls.Add(this.label20);
            this.tp商务评标方法2.Controls.Add(this.label19);
            this.tp商务评标方法2.Location = new System.Drawing.Point(4, 26);
            this.tp商务评标方法2.Name = "tp商务评标方法2";
            this.tp商务评标方法2.Size = new System.Drawing.Size(184, 0);
            this.tp商务评标方法2.TabIndex = 3;
            this.tp商务评标方法2.Text = "方法2";
            this.tp商务评标方法2.UseVisualStyleBackColor = true;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(337, 137);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(29, 12);
            this.label75.TabIndex = 25;
            this.label75.Text = "分，";
            // 
            // chk信用商务_评标基准值_方法2_E3
            // 
            this.chk信用商务_评标基准值_方法2_E3.AutoSize = true;
            this.chk信用商务_评标基准值_方法2_E3.Location = new System.Drawing.Point(83, 34);
            this.chk信用商务_评标基准值_方法2_E3.Name = "chk信用商务_评标基准值_方法2_E3";
            this.chk信用商务_评标基准值_方法2_E3.Size = new System.Drawing.Size(36, 16);
            this.chk信用商务_评标基准值_方法2_E3.TabIndex = 24;
            this.chk信用商务_评标基准值_方法2_E3.Text = "3%";
            this.chk信用商务_评标基准值_方法2_E3.UseVisualStyleBackColor = true;
            this.chk信用商务_评标基准值_方法2_E3.CheckedChanged += new System.EventHandler(this.chk信用商务_评标基准值_方法2_E_CheckedChanged);
            // 
            // chk信用商务_评标基准值_方法2_E2
            // 
            this.chk信用商务_评标基准值_方法2_E2.AutoSize = true;
            this.chk信用商务_评标基准值_方法2_E2.Location = new System.Drawing.Point(42, 34);
            this.chk信用商务_评标基准值_方法2_E2.Name = "chk信用商务_评标基准值_方法2_E2";
            this.chk信用商务_评标基准值_方法2_E2.Size = new System.Drawing.Size(36, 16);
            this.chk信用商务_评标基准值_方法2_E2.TabIndex = 23;
            this.chk信用商务_评标基准值_方法2_E2.Text = "2%";
            this.chk信用商务_评标基准值_方法2_E2.UseVisualStyleBackColor = true;
            this.chk信用商务_评标基准值_方法2_E2.CheckedChanged += new System.EventHandler(this.chk信用商务_评标基准值_方法2_E_CheckedChanged);
            // 
            // chk信用商务_评标基准值_方法2_E1
            // 
            this.chk信用商务_评标基准值_方法2_E1.AutoSize = true;
            this.chk信用商务_评标基准值_方法2_E1.Location = new System.Drawing.Point(6, 34);
            this.chk信用商务_评标基准值_方法2_E1.Name = "chk信用商务_评标基准值_方法2_E1";
            this.chk信用商务_评标基准值_方法2_E1.Size = new System.Drawing.Size(36, 16);
            this.chk信用商务_评标基准值_方法2_E1.TabIndex = 22;
            this.chk信用商务_评标基准值_方法2_E1.Text = "1%";
            this.chk信用商务_评标基准值_方法2_E1.UseVisualStyleBackColor = true;
            this.chk信用商务_评标基准值_方法2_E1.CheckedChanged += new System.EventHandler(this.chk信用商务_评标基准值_方法2_E_CheckedChanged);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(7, 136);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(101, 12);
            this.label80.TabIndex = 21;
            this.label80.Text = "每高于基准价1%扣";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(7, 84);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(353, 12);
            this.label78.TabIndex = 19;
            this.label78.Text = "投标人的投标报价计算算术平均值下浮在商务标开标前随机抽取）";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(5, 60);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(377, 12);
            this.label77.TabIndex = 18;
            this.label77.Text = "（若初步评审通过的投标人小于或等于五个的，直接对初步评审通过的";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(305, 186);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(17, 12);
            this.label32.TabIndex = 17;
            this.label32.Text = "：";
            // 
            // txt信用商务评标方法2Y
            // 
            this.txt信用商务评标方法2Y.Enabled = false;
            this.txt信用商务评标方法2Y.Location = new System.Drawing.Point(320, 181);
            this.txt信用商务评标方法2Y.Name = "txt信用商务评标方法2Y";
            this.txt信用商务评标方法2Y.Size = new System.Drawing.Size(35, 21);
            this.txt信用商务评标方法2Y.TabIndex = 16;
            this.txt信用商务评标方法2Y.Text = "0.3";
            this.txt信用商务评标方法2Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt信用商务评标方法2X
            // 
            this.txt信用商务评标方法2X.Location = new System.Drawing.Point(265, 181);
            this.txt信用商务评标方法2X.Name = "txt信用商务评标方法2X";
            this.txt信用商务评标方法2X.Size = new System.Drawing.Size(35, 21);
            this.txt信用商务评标方法2X.TabIndex = 15;
            this.txt信用商务评标方法2X.Text = "0.7";
            this.txt信用商务评标方法2X.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt信用商务评标方法2X.TextChanged += new System.EventHandler(this.txt信用商务评标方法2X_TextChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 186);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(257, 12);
            this.label33.TabIndex = 14;
            this.label33.Text = "商务标定量评审时总价与清单单价分值权重X：Y";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 158);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(125, 12);
            this.label23.TabIndex = 12;
            this.label23.Text = "分值按照内插法计算。";
            // 
            // txt信用商务评标方法2S2
            // 
            this.txt信用商务评标方法2S2.Location = new System.Drawing.Point(288, 132);
            this.txt信用商务评标方法2S2.Name = "txt信用商务评标方法2S2";
            this.txt信用商务评标方法2S2.Size = new System.Drawing.Size(40, 21);
            this.txt信用商务评标方法2S2.TabIndex = 11;
            this.txt信用商务评标方法2S2.Text = "0";
            this.txt信用商务评标方法2S2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt信用商务评标方法2S2.TextChanged += new System.EventHandler(this.txt信用商务评标方法2S2_TextChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(160, 137);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(125, 12);
            this.label22.TabIndex = 10;
            this.label22.Text = "分，每低于基准价1%扣";
            // 
            // txt信用商务评标方法2S1
            // 
            this.txt信用商务评标方法2S1.Location = new System.Drawing.Point(113, 133);
            this.txt信用商务评标方法2S1.Name = "txt信用商务评标方法2S1";
            this.txt信用商务评标方法2S1.Size = new System.Drawing.Size(40, 21);
            this.txt信用商务评标方法2S1.TabIndex = 9;
            this.txt信用商务评标方法2S1.Text = "0";
            this.txt信用商务评标方法2S1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt信用商务评标方法2S1.TextChanged += new System.EventHandler(this.txt信用商务评标方法2S1_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(7, 110);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(335, 12);
            this.label21.TabIndex = 8;
            this.label21.Text = "作为评标基准价）。投标报价等于基准价的为满分（100分）。";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(124, 35);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(257, 12);
            this.label20.TabIndex = 6;
            this.label20.Text = "）（在商务标开标前随机抽取）作为评标基准价";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(7, 13);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(359, 12);
            this.label19.TabIndex = 2;
            this.label19.Text = "去掉最低投标报价以及最高投标报价之后，计算算术平均值下浮E（";
            // 
            // tp商务评标方法3
            // 
            this.tp商务评标方法3.Controls.Add(this.label81);
            this.tp商务评标方法3.Controls.Add(this.label34);
            this.tp商务评标方法3.Controls.Add(this.txt信用商务评标方法3Y);
            this.tp商务评标方法3.Controls.Add(this.txt信用商务评标方法3X);
            this.tp商务评标方法3.Controls.Add(this.label35);
            this.tp商务评标方法3.Controls.Add(this.label25);
            this.tp商务评标方法3.Controls.Add(this.txt信用商务评标方法3S1);
            this.tp商务评标方法3.Controls.Add(this.label24);
            this.tp商务评标方法3.Location = new System.Drawing.Point(4, 26);
            this.tp商务评标方法3.Name = "tp商务评标方法3";
            this.tp商务评标方法3.Size = new System.Drawing.Size(184, 0);
            this.tp商务评标方法3.TabIndex = 4;
            this.tp商务评标方法3.Text = "方法3";
            this.tp商务评标方法3.UseVisualStyleBackColor = true;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(12, 54);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(101, 12);
            this.label81.TabIndex = 18;
            this.label81.Text = "每高于基准价1%扣";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(311, 99);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(17, 12);
            this.label34.TabIndex = 17;
            this.label34.Text = "：";
            // 
            // txt信用商务评标方法3Y
            // 
            this.txt信用商务评标方法3Y.Enabled = false;
            this.txt信用商务评标方法3Y.Location = new System.Drawing.Point(326, 94);
            this.txt信用商务评标方法3Y.Name = "txt信用商务评标方法3Y";
            this.txt信用商务评标方法3Y.Size = new System.Drawing.Size(35, 21);
            this.txt信用商务评标方法3Y.TabIndex = 16;
            this.txt信用商务评标方法3Y.Text = "0.3";
            this.txt信用商务评标方法3Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt信用商务评标方法3X
            // 
            this.txt信用商务评标方法3X.Location = new System.Drawing.Point(271, 94);
            this.txt信用商务评标方法3X.Name = "txt信用商务评标方法3X";
            this.txt信用商务评标方法3X.Size = new System.Drawing.Size(35, 21);
            this.txt信用商务评标方法3X.TabIndex = 15;
            this.txt信用商务评标方法3X.Text = "0.7";
            this.txt信用商务评标方法3X.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt信用商务评标方法3X.TextChanged += new System.EventHandler(this.txt信用商务评标方法3X_TextChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(12, 99);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(257, 12);
            this.label35.TabIndex = 14;
            this.label35.Text = "商务标定量评审时总价与清单单价分值权重X：Y";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(166, 54);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(149, 12);
            this.label25.TabIndex = 7;
            this.label25.Text = "分，分值按照内插法计算。";
            // 
            // txt信用商务评标方法3S1
            // 
            this.txt信用商务评标方法3S1.Location = new System.Drawing.Point(118, 51);
            this.txt信用商务评标方法3S1.Name = "txt信用商务评标方法3S1";
            this.txt信用商务评标方法3S1.Size = new System.Drawing.Size(40, 21);
            this.txt信用商务评标方法3S1.TabIndex = 6;
            this.txt信用商务评标方法3S1.Text = "0";
            this.txt信用商务评标方法3S1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt信用商务评标方法3S1.TextChanged += new System.EventHandler(this.txt信用商务评标方法3S1_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 20);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(383, 12);
            this.label24.TabIndex = 2;
            this.label24.Text = "以最低投标报价作为基准价，投标报价等于基准价的为满分（100分）。";
            // 
            // tp商务评标方法4
            // 
            this.tp商务评标方法4.Controls.Add(this.label85);
            this.tp商务评标方法4.Controls.Add(this.label84);
            this.tp商务评标方法4.Controls.Add(this.label83);
            this.tp商务评标方法4.Controls.Add(this.label82);
            this.tp商务评标方法4.Controls.Add(this.label36);
            this.tp商务评标方法4.Controls.Add(this.txt信用商务评标方法4Y);
            this.tp商务评标方法4.Controls.Add(this.txt信用商务评标方法4X);
            this.tp商务评标方法4.Controls.Add(this.label37);
            this.tp商务评标方法4.Controls.Add(this.label29);
            this.tp商务评标方法4.Controls.Add(this.txt信用商务评标方法4S2);
            this.tp商务评标方法4.Controls.Add(this.label28);
            this.tp商务评标方法4.Controls.Add(this.txt信用商务评标方法4S1);
            this.tp商务评标方法4.Controls.Add(this.label27);
            this.tp商务评标方法4.Controls.Add(this.txt信用商务评标方法4排序A);
            this.tp商务评标方法4.Controls.Add(this.label26);
            this.tp商务评标方法4.Location = new System.Drawing.Point(4, 26);
            this.tp商务评标方法4.Name = "tp商务评标方法4";
            this.tp商务评标方法4.Size = new System.Drawing.Size(184, 0);
            this.tp商务评标方法4.TabIndex = 5;
            this.tp商务评标方法4.Text = "方法4";
            this.tp商务评标方法4.UseVisualStyleBackColor = true;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(333, 85);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(29, 12);
            this.label85.TabIndex = 21;
            this.label85.Text = "分，";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(13, 85);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(101, 12);
            this.label84.TabIndex = 20;
            this.label84.Text = "每高于基准价1%扣";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(319, 34);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(41, 12);
            this.label83.TabIndex = 19;
            this.label83.Text = "的投标";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(11, 34);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(263, 12);
            this.label82.TabIndex = 18;
            this.label82.Text = "（排序按自然数从1开始不间断递增），以排序第";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(311, 171);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(17, 12);
            this.label36.TabIndex = 17;
            this.label36.Text = "：";
            // 
            // txt信用商务评标方法4Y
            // 
            this.txt信用商务评标方法4Y.Enabled = false;
            this.txt信用商务评标方法4Y.Location = new System.Drawing.Point(326, 166);
            this.txt信用商务评标方法4Y.Name = "txt信用商务评标方法4Y";
            this.txt信用商务评标方法4Y.Size = new System.Drawing.Size(35, 21);
            this.txt信用商务评标方法4Y.TabIndex = 16;
            this.txt信用商务评标方法4Y.Text = "0.3";
            this.txt信用商务评标方法4Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt信用商务评标方法4X
            // 
            this.txt信用商务评标方法4X.Location = new System.Drawing.Point(271, 166);
            this.txt信用商务评标方法4X.Name = "txt信用商务评标方法4X";
            this.txt信用商务评标方法4X.Size = new System.Drawing.Size(35, 21);
            this.txt信用商务评标方法4X.TabIndex = 15;
            this.txt信用商务评标方法4X.Text = "0.7";
            this.txt信用商务评标方法4X.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt信用商务评标方法4X.TextChanged += new System.EventHandler(this.txt信用商务评标方法4X_TextChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(12, 171);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(257, 12);
            this.label37.TabIndex = 14;
            this.label37.Text = "商务标定量评审时总价与清单单价分值权重X：Y";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(13, 113);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(125, 12);
            this.label29.TabIndex = 12;
            this.label29.Text = "分值按照内插法计算。";
            // 
            // txt信用商务评标方法4S2
            // 
            this.txt信用商务评标方法4S2.Location = new System.Drawing.Point(289, 81);
            this.txt信用商务评标方法4S2.Name = "txt信用商务评标方法4S2";
            this.txt信用商务评标方法4S2.Size = new System.Drawing.Size(40, 21);
            this.txt信用商务评标方法4S2.TabIndex = 11;
            this.txt信用商务评标方法4S2.Text = "0";
            this.txt信用商务评标方法4S2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt信用商务评标方法4S2.TextChanged += new System.EventHandler(this.txt信用商务评标方法4S2_TextChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(162, 85);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(125, 12);
            this.label28.TabIndex = 10;
            this.label28.Text = "分，每低于基准价1%扣";
            // 
            // txt信用商务评标方法4S1
            // 
            this.txt信用商务评标方法4S1.Location = new System.Drawing.Point(116, 82);
            this.txt信用商务评标方法4S1.Name = "txt信用商务评标方法4S1";
            this.txt信用商务评标方法4S1.Size = new System.Drawing.Size(40, 21);
            this.txt信用商务评标方法4S1.TabIndex = 9;
            this.txt信用商务评标方法4S1.Text = "0";
            this.txt信用商务评标方法4S1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt信用商务评标方法4S1.TextChanged += new System.EventHandler(this.txt信用商务评标方法4S1_TextChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(13, 60);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(371, 12);
            this.label27.TabIndex = 8;
            this.label27.Text = "报价作为评标基准价，有效投标报价等于基准价的为满分（100分），";
            // 
            // txt信用商务评标方法4排序A
            // 
            this.txt信用商务评标方法4排序A.Location = new System.Drawing.Point(275, 30);
            this.txt信用商务评标方法4排序A.Name = "txt信用商务评标方法4排序A";
            this.txt信用商务评标方法4排序A.Size = new System.Drawing.Size(40, 21);
            this.txt信用商务评标方法4排序A.TabIndex = 7;
            this.txt信用商务评标方法4排序A.Text = "0";
            this.txt信用商务评标方法4排序A.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt信用商务评标方法4排序A.TextChanged += new System.EventHandler(this.txt信用商务评标方法4排序A_TextChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 13);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(341, 12);
            this.label26.TabIndex = 3;
            this.label26.Text = "按投标报价由低至高进行排序，投标报价相同的投标人排序相同";
            // 
            // pl信用商务_评标基准值计算方法
            // 
            this.pl信用商务_评标基准值计算方法.Controls.Add(this.chb信用商务方法1);
            this.pl信用商务_评标基准值计算方法.Controls.Add(this.chb信用商务方法2);
            this.pl信用商务_评标基准值计算方法.Controls.Add(this.chb信用商务方法3);
            this.pl信用商务_评标基准值计算方法.Controls.Add(this.chb信用商务方法4);
            this.pl信用商务_评标基准值计算方法.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl信用商务_评标基准值计算方法.Location = new System.Drawing.Point(0, 0);
            this.pl信用商务_评标基准值计算方法.Name = "pl信用商务_评标基准值计算方法";
            this.pl信用商务_评标基准值计算方法.Size = new System.Drawing.Size(184, 40);
            this.pl信用商务_评标基准值计算方法.TabIndex = 3;
            // 
            // chb信用商务方法1
            // 
            this.chb信用商务方法1.AutoSize = true;
            this.chb信用商务方法1.Location = new System.Drawing.Point(10, 13);
            this.chb信用商务方法1.Name = "chb信用商务方法1";
            this.chb信用商务方法1.Size = new System.Drawing.Size(54, 16);
            this.chb信用商务方法1.TabIndex = 0;
            this.chb信用商务方法1.Text = "方法1";
            this.chb信用商务方法1.UseVisualStyleBackColor = true;
            this.chb信用商务方法1.CheckedChanged += new System.EventHandler(this.chb信用商务方法_CheckedChanged);
            // 
            // chb信用商务方法2
            // 
            this.chb信用商务方法2.AutoSize = true;
            this.chb信用商务方法2.Location = new System.Drawing.Point(84, 13);
            this.chb信用商务方法2.Name = "chb信用商务方法2";
            this.chb信用商务方法2.Size = new System.Drawing.Size(54, 16);
            this.chb信用商务方法2.TabIndex = 2;
            this.chb信用商务方法2.Text = "方法2";
            this.chb信用商务方法2.UseVisualStyleBackColor = true;
            this.chb信用商务方法2.CheckedChanged += new System.EventHandler(this.chb信用商务方法_CheckedChanged);
            // 
            // chb信用商务方法3
            // 
            this.chb信用商务方法3.AutoSize = true;
            this.chb信用商务方法3.Location = new System.Drawing.Point(150, 13);
            this.chb信用商务方法3.Name = "chb信用商务方法3";
            this.chb信用商务方法3.Size = new System.Drawing.Size(54, 16);
            this.chb信用商务方法3.TabIndex = 1;
            this.chb信用商务方法3.Text = "方法3";
            this.chb信用商务方法3.UseVisualStyleBackColor = true;
            this.chb信用商务方法3.CheckedChanged += new System.EventHandler(this.chb信用商务方法_CheckedChanged);
            // 
            // chb信用商务方法4
            // 
            this.chb信用商务方法4.AutoSize = true;
            this.chb信用商务方法4.Location = new System.Drawing.Point(222, 13);
            this.chb信用商务方法4.Name = "chb信用商务方法4";
            this.chb信用商务方法4.Size = new System.Drawing.Size(54, 16);
            this.chb信用商务方法4.TabIndex = 3;
            this.chb信用商务方法4.Text = "方法4";
            this.chb信用商务方法4.UseVisualStyleBackColor = true;
            this.chb信用商务方法4.CheckedChanged += new System.EventHandler(this.chb信用商务方法_CheckedChanged);
            // 
            // tp信用定标方法
            // 
            this.tp信用定标方法.Controls.Add(this.rdo信用商务定标4);
            this.tp信用定标方法.Controls.Add(this.rdo信用商务定标3);
            this.tp信用定标方法.Controls.Add(this.rdo信用商务定标2);
            this.tp信用定标方法.Controls.Add(this.rdo信用商务定标1);
            this.tp信用定标方法.Controls.Add(this.label38);
            this.tp信用定标方法.Controls.Add(this.txt信用商务定标总得分前N名);
            this.tp信用定标方法.Location = new System.Drawing.Point(4, 26);
            this.tp信用定标方法.Name = "tp信用定标方法";
            this.tp信用定标方法.Size = new System.Drawing.Size(184, 40);
            this.tp信用定标方法.TabIndex = 2;
            this.tp信用定标方法.Text = "定标方法";
            this.tp信用定标方法.UseVisualStyleBackColor = true;
            // 
            // rdo信用商务定标4
            // 
            this.rdo信用商务定标4.AutoSize = true;
            this.rdo信用商务定标4.BackColor = System.Drawing.Color.Transparent;
            this.rdo信用商务定标4.Location = new System.Drawing.Point(18, 120);
            this.rdo信用商务定标4.Name = "rdo信用商务定标4";
            this.rdo信用商务定标4.Size = new System.Drawing.Size(275, 16);
            this.rdo信用商务定标4.TabIndex = 12;
            this.rdo信用商务定标4.Text = "按评审总得分由高至低顺序直接确定中标候选人";
            this.rdo信用商务定标4.UseVisualStyleBackColor = true;
            this.rdo信用商务定标4.CheckedChanged += new System.EventHandler(this.rdo信用商务定标_CheckedChanged);
            // 
            // rdo信用商务定标3
            // 
            this.rdo信用商务定标3.AutoSize = true;
            this.rdo信用商务定标3.BackColor = System.Drawing.Color.Transparent;
            this.rdo信用商务定标3.Location = new System.Drawing.Point(17, 88);
            this.rdo信用商务定标3.Name = "rdo信用商务定标3";
            this.rdo信用商务定标3.Size = new System.Drawing.Size(203, 16);
            this.rdo信用商务定标3.TabIndex = 11;
            this.rdo信用商务定标3.Text = "按评审总得分由高至低顺序选取前";
            this.rdo信用商务定标3.UseVisualStyleBackColor = true;
            this.rdo信用商务定标3.CheckedChanged += new System.EventHandler(this.rdo信用商务定标_CheckedChanged);
            // 
            // rdo信用商务定标2
            // 
            this.rdo信用商务定标2.AutoSize = true;
            this.rdo信用商务定标2.BackColor = System.Drawing.Color.Transparent;
            this.rdo信用商务定标2.Location = new System.Drawing.Point(17, 57);
            this.rdo信用商务定标2.Name = "rdo信用商务定标2";
            this.rdo信用商务定标2.Size = new System.Drawing.Size(443, 16);
            this.rdo信用商务定标2.TabIndex = 10;
            this.rdo信用商务定标2.Text = "由招标人组建的定标委员会在所有进入定标程序的投标人中票决产生中标候选人";
            this.rdo信用商务定标2.UseVisualStyleBackColor = true;
            this.rdo信用商务定标2.CheckedChanged += new System.EventHandler(this.rdo信用商务定标_CheckedChanged);
            // 
            // rdo信用商务定标1
            // 
            this.rdo信用商务定标1.AutoSize = true;
            this.rdo信用商务定标1.BackColor = System.Drawing.Color.Transparent;
            this.rdo信用商务定标1.Location = new System.Drawing.Point(17, 27);
            this.rdo信用商务定标1.Name = "rdo信用商务定标1";
            this.rdo信用商务定标1.Size = new System.Drawing.Size(275, 16);
            this.rdo信用商务定标1.TabIndex = 9;
            this.rdo信用商务定标1.Text = "所有进入定标程序的投标人抽签产生中标候选人";
            this.rdo信用商务定标1.UseVisualStyleBackColor = true;
            this.rdo信用商务定标1.CheckedChanged += new System.EventHandler(this.rdo信用商务定标_CheckedChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(262, 90);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(125, 12);
            this.label38.TabIndex = 8;
            this.label38.Text = "名抽签产生中标候选人";
            // 
            // txt信用商务定标总得分前N名
            // 
            this.txt信用商务定标总得分前N名.Location = new System.Drawing.Point(220, 86);
            this.txt信用商务定标总得分前N名.Name = "txt信用商务定标总得分前N名";
            this.txt信用商务定标总得分前N名.ReadOnly = true;
            this.txt信用商务定标总得分前N名.Size = new System.Drawing.Size(40, 21);
            this.txt信用商务定标总得分前N名.TabIndex = 7;
            this.txt信用商务定标总得分前N名.Text = "0";
            this.txt信用商务定标总得分前N名.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt信用商务定标总得分前N名.TextChanged += new System.EventHandler(this.txt信用商务定标总得分前N名_TextChanged);
            // 
            // tp综合评估法
            // 
            this.tp综合评估法.Controls.Add(this.tabControlEx2);
            this.tp综合评估法.Location = new System.Drawing.Point(4, 26);
            this.tp综合评估法.Name = "tp综合评估法";
            this.tp综合评估法.Size = new System.Drawing.Size(372, 316);
            this.tp综合评估法.TabIndex = 2;
            this.tp综合评估法.Text = "综合评估法";
            this.tp综合评估法.UseVisualStyleBackColor = true;
            // 
            // tabControlEx2
            // 
            this.tabControlEx2.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tabControlEx2.Controls.Add(this.tp综合权重);
            this.tabControlEx2.Controls.Add(this.tp综合评标基准值);
            this.tabControlEx2.Controls.Add(this.tp综合定标方法);
            this.tabControlEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlEx2.HeaderFont = new System.Drawing.Font("宋体", 9F);
            this.tabControlEx2.Location = new System.Drawing.Point(0, 0);
            this.tabControlEx2.Name = "tabControlEx2";
            this.tabControlEx2.SelectedIndex = 0;
            this.tabControlEx2.Size = new System.Drawing.Size(372, 316);
            this.tabControlEx2.TabIndex = 2;
            // 
            // tp综合权重
            // 
            this.tp综合权重.Controls.Add(this.label45);
            this.tp综合权重.Controls.Add(this.label44);
            this.tp综合权重.Controls.Add(this.label43);
            this.tp综合权重.Controls.Add(this.label42);
            this.tp综合权重.Controls.Add(this.txt综合评估信用权重A3);
            this.tp综合权重.Controls.Add(this.txt综合评估商务权重A2);
            this.tp综合权重.Controls.Add(this.txt综合评估技术权重A1);
            this.tp综合权重.Controls.Add(this.label41);
            this.tp综合权重.Controls.Add(this.label40);
            this.tp综合权重.Controls.Add(this.label39);
            this.tp综合权重.Location = new System.Drawing.Point(4, 26);
            this.tp综合权重.Name = "tp综合权重";
            this.tp综合权重.Padding = new System.Windows.Forms.Padding(3);
            this.tp综合权重.Size = new System.Drawing.Size(364, 286);
            this.tp综合权重.TabIndex = 0;
            this.tp综合权重.Text = "权重";
            this.tp综合权重.UseVisualStyleBackColor = true;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.Red;
            this.label45.Location = new System.Drawing.Point(29, 122);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(203, 12);
            this.label45.TabIndex = 13;
            this.label45.Text = "注：A1+A2+A3=1 ,最多输入两位小数!";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(161, 84);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(101, 12);
            this.label44.TabIndex = 12;
            this.label44.Text = "（0 ≤ A3 ≤ 1）";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(160, 58);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(101, 12);
            this.label43.TabIndex = 11;
            this.label43.Text = "（0 ≤ A2 ≤ 1）";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(160, 31);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(101, 12);
            this.label42.TabIndex = 10;
            this.label42.Text = "（0 ≤ A1 ≤ 1）";
            // 
            // txt综合评估信用权重A3
            // 
            this.txt综合评估信用权重A3.Enabled = false;
            this.txt综合评估信用权重A3.Location = new System.Drawing.Point(101, 79);
            this.txt综合评估信用权重A3.Name = "txt综合评估信用权重A3";
            this.txt综合评估信用权重A3.Size = new System.Drawing.Size(40, 21);
            this.txt综合评估信用权重A3.TabIndex = 9;
            this.txt综合评估信用权重A3.Text = "0";
            this.txt综合评估信用权重A3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt综合评估商务权重A2
            // 
            this.txt综合评估商务权重A2.Location = new System.Drawing.Point(101, 53);
            this.txt综合评估商务权重A2.Name = "txt综合评估商务权重A2";
            this.txt综合评估商务权重A2.Size = new System.Drawing.Size(40, 21);
            this.txt综合评估商务权重A2.TabIndex = 8;
            this.txt综合评估商务权重A2.Text = "0";
            this.txt综合评估商务权重A2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt综合评估商务权重A2.TextChanged += new System.EventHandler(this.txt综合评估技术权重_TextChanged);
            // 
            // txt综合评估技术权重A1
            // 
            this.txt综合评估技术权重A1.Location = new System.Drawing.Point(101, 26);
            this.txt综合评估技术权重A1.Name = "txt综合评估技术权重A1";
            this.txt综合评估技术权重A1.Size = new System.Drawing.Size(40, 21);
            this.txt综合评估技术权重A1.TabIndex = 7;
            this.txt综合评估技术权重A1.Text = "0";
            this.txt综合评估技术权重A1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt综合评估技术权重A1.TextChanged += new System.EventHandler(this.txt综合评估技术权重_TextChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(26, 82);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(53, 12);
            this.label41.TabIndex = 5;
            this.label41.Text = "信用权重";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(26, 56);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(65, 12);
            this.label40.TabIndex = 4;
            this.label40.Text = "商务标权重";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(26, 31);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(65, 12);
            this.label39.TabIndex = 3;
            this.label39.Text = "技术标权重";
            // 
            // tp综合评标基准值
            // 
            this.tp综合评标基准值.Controls.Add(this.tab综合评估法评标基准值计算方法);
            this.tp综合评标基准值.Controls.Add(this.pl综合评估_评标基准值计算方法);
            this.tp综合评标基准值.Location = new System.Drawing.Point(4, 26);
            this.tp综合评标基准值.Name = "tp综合评标基准值";
            this.tp综合评标基准值.Size = new System.Drawing.Size(184, 40);
            this.tp综合评标基准值.TabIndex = 1;
            this.tp综合评标基准值.Text = "评标基准值计算方法";
            this.tp综合评标基准值.UseVisualStyleBackColor = true;
            // 
            // tab综合评估法评标基准值计算方法
            // 
            this.tab综合评估法评标基准值计算方法.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tab综合评估法评标基准值计算方法.Controls.Add(this.tp综合评标方法1);
            this.tab综合评估法评标基准值计算方法.Controls.Add(this.tp综合评标方法2);
            this.tab综合评估法评标基准值计算方法.Controls.Add(this.tp综合评标方法3);
            this.tab综合评估法评标基准值计算方法.Controls.Add(this.tp综合评标方法4);
            this.tab综合评估法评标基准值计算方法.Controls.Add(this.tp综合评标方法5);
            this.tab综合评估法评标基准值计算方法.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab综合评估法评标基准值计算方法.HeaderFont = new System.Drawing.Font("宋体", 9F);
            this.tab综合评估法评标基准值计算方法.Location = new System.Drawing.Point(0, 40);
            this.tab综合评估法评标基准值计算方法.Name = "tab综合评估法评标基准值计算方法";
            this.tab综合评估法评标基准值计算方法.SelectedIndex = 0;
            this.tab综合评估法评标基准值计算方法.Size = new System.Drawing.Size(184, 0);
            this.tab综合评估法评标基准值计算方法.TabIndex = 3;
            this.tab综合评估法评标基准值计算方法.Visible = false;
            // 
            // tp综合评标方法1
            // 
            this.tp综合评标方法1.Controls.Add(this.chk综合评估_评标基准值_方法1_B3);
            this.tp综合评标方法1.Controls.Add(this.chk综合评估_评标基准值_方法1_B2);
            this.tp综合评标方法1.Controls.Add(this.chk综合评估_评标基准值_方法1_B1);
            this.tp综合评标方法1.Controls.Add(this.label91);
            this.tp综合评标方法1.Controls.Add(this.label90);
            this.tp综合评标方法1.Controls.Add(this.label46);
            this.tp综合评标方法1.Controls.Add(this.txt综合评估评标方法1Y);
            this.tp综合评标方法1.Controls.Add(this.txt综合评估评标方法1X);
            this.tp综合评标方法1.Controls.Add(this.label47);
            this.tp综合评标方法1.Controls.Add(this.label48);
            this.tp综合评标方法1.Controls.Add(this.txt综合评估评标方法1S2);
            this.tp综合评标方法1.Controls.Add(this.txt综合评估评标方法1S1);
            this.tp综合评标方法1.Controls.Add(this.label49);
            this.tp综合评标方法1.Controls.Add(this.label50);
            this.tp综合评标方法1.Controls.Add(this.label51);
            this.tp综合评标方法1.Location = new System.Drawing.Point(4, 26);
            this.tp综合评标方法1.Name = "tp综合评标方法1";
            this.tp综合评标方法1.Size = new System.Drawing.Size(176, 0);
            this.tp综合评标方法1.TabIndex = 1;
            this.tp综合评标方法1.Text = "方法1";
            this.tp综合评标方法1.UseVisualStyleBackColor = true;
            // 
            // chk综合评估_评标基准值_方法1_B3
            // 
            this.chk综合评估_评标基准值_方法1_B3.AutoSize = true;
            this.chk综合评估_评标基准值_方法1_B3.Location = new System.Drawing.Point(58, 37);
            this.chk综合评估_评标基准值_方法1_B3.Name = "chk综合评估_评标基准值_方法1_B3";
            this.chk综合评估_评标基准值_方法1_B3.Size = new System.Drawing.Size(42, 16);
            this.chk综合评估_评标基准值_方法1_B3.TabIndex = 20;
            this.chk综合评估_评标基准值_方法1_B3.Text = "3/4";
            this.chk综合评估_评标基准值_方法1_B3.UseVisualStyleBackColor = true;
            this.chk综合评估_评标基准值_方法1_B3.CheckedChanged += new System.EventHandler(this.chk综合评估_评标基准值_方法1_B_CheckedChanged);
            // 
            // chk综合评估_评标基准值_方法1_B2
            // 
            this.chk综合评估_评标基准值_方法1_B2.AutoSize = true;
            this.chk综合评估_评标基准值_方法1_B2.Location = new System.Drawing.Point(14, 37);
            this.chk综合评估_评标基准值_方法1_B2.Name = "chk综合评估_评标基准值_方法1_B2";
            this.chk综合评估_评标基准值_方法1_B2.Size = new System.Drawing.Size(42, 16);
            this.chk综合评估_评标基准值_方法1_B2.TabIndex = 19;
            this.chk综合评估_评标基准值_方法1_B2.Text = "2/3";
            this.chk综合评估_评标基准值_方法1_B2.UseVisualStyleBackColor = true;
            this.chk综合评估_评标基准值_方法1_B2.CheckedChanged += new System.EventHandler(this.chk综合评估_评标基准值_方法1_B_CheckedChanged);
            // 
            // chk综合评估_评标基准值_方法1_B1
            // 
            this.chk综合评估_评标基准值_方法1_B1.AutoSize = true;
            this.chk综合评估_评标基准值_方法1_B1.Location = new System.Drawing.Point(308, 14);
            this.chk综合评估_评标基准值_方法1_B1.Name = "chk综合评估_评标基准值_方法1_B1";
            this.chk综合评估_评标基准值_方法1_B1.Size = new System.Drawing.Size(42, 16);
            this.chk综合评估_评标基准值_方法1_B1.TabIndex = 17;
            this.chk综合评估_评标基准值_方法1_B1.Text = "1/2";
            this.chk综合评估_评标基准值_方法1_B1.UseVisualStyleBackColor = true;
            this.chk综合评估_评标基准值_方法1_B1.CheckedChanged += new System.EventHandler(this.chk综合评估_评标基准值_方法1_B_CheckedChanged);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(13, 87);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(203, 12);
            this.label91.TabIndex = 15;
            this.label91.Text = "为满分（100分），每高于基准价1%扣";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(13, 62);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(365, 12);
            this.label90.TabIndex = 14;
            this.label90.Text = "有效报价的算术平均值作为评标基准价，有效投标报价等于基准价的";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(306, 159);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(17, 12);
            this.label46.TabIndex = 13;
            this.label46.Text = "：";
            // 
            // txt综合评估评标方法1Y
            // 
            this.txt综合评估评标方法1Y.Enabled = false;
            this.txt综合评估评标方法1Y.Location = new System.Drawing.Point(321, 154);
            this.txt综合评估评标方法1Y.Name = "txt综合评估评标方法1Y";
            this.txt综合评估评标方法1Y.Size = new System.Drawing.Size(35, 21);
            this.txt综合评估评标方法1Y.TabIndex = 12;
            this.txt综合评估评标方法1Y.Text = "0.3";
            this.txt综合评估评标方法1Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt综合评估评标方法1X
            // 
            this.txt综合评估评标方法1X.Location = new System.Drawing.Point(266, 154);
            this.txt综合评估评标方法1X.Name = "txt综合评估评标方法1X";
            this.txt综合评估评标方法1X.Size = new System.Drawing.Size(35, 21);
            this.txt综合评估评标方法1X.TabIndex = 11;
            this.txt综合评估评标方法1X.Text = "0.7";
            this.txt综合评估评标方法1X.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt综合评估评标方法1X.TextChanged += new System.EventHandler(this.txt综合评估评标方法1X_TextChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(7, 159);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(257, 12);
            this.label47.TabIndex = 10;
            this.label47.Text = "商务标定量评审时总价与清单单价分值权重X：Y";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(67, 111);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(149, 12);
            this.label48.TabIndex = 9;
            this.label48.Text = "分，分值按照内插法计算。";
            // 
            // txt综合评估评标方法1S2
            // 
            this.txt综合评估评标方法1S2.Location = new System.Drawing.Point(14, 107);
            this.txt综合评估评标方法1S2.Name = "txt综合评估评标方法1S2";
            this.txt综合评估评标方法1S2.Size = new System.Drawing.Size(40, 21);
            this.txt综合评估评标方法1S2.TabIndex = 8;
            this.txt综合评估评标方法1S2.Text = "0";
            this.txt综合评估评标方法1S2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt综合评估评标方法1S2.TextChanged += new System.EventHandler(this.txt综合评估评标方法1S2_TextChanged);
            // 
            // txt综合评估评标方法1S1
            // 
            this.txt综合评估评标方法1S1.Location = new System.Drawing.Point(218, 83);
            this.txt综合评估评标方法1S1.Name = "txt综合评估评标方法1S1";
            this.txt综合评估评标方法1S1.Size = new System.Drawing.Size(40, 21);
            this.txt综合评估评标方法1S1.TabIndex = 7;
            this.txt综合评估评标方法1S1.Text = "0";
            this.txt综合评估评标方法1S1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt综合评估评标方法1S1.TextChanged += new System.EventHandler(this.txt综合评估评标方法1S1_TextChanged);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(264, 86);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(125, 12);
            this.label49.TabIndex = 6;
            this.label49.Text = "分，每低于基准价1%扣";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(99, 38);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(281, 12);
            this.label50.TabIndex = 5;
            this.label50.Text = "）名（按四舍五入取整，在商务标开标前随机抽取）";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(13, 15);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(293, 12);
            this.label51.TabIndex = 1;
            this.label51.Text = "有效投标报价由高至低排序，有效投标报价低的B（B为";
            // 
            // tp综合评标方法2
            // 
            this.tp综合评标方法2.Controls.Add(this.chk综合评估_评标基准值_方法2_E3);
            this.tp综合评标方法2.Controls.Add(this.chk综合评估_评标基准值_方法2_E2);
            this.tp综合评标方法2.Controls.Add(this.chk综合评估_评标基准值_方法2_E1);
            this.tp综合评标方法2.Controls.Add(this.label100);
            this.tp综合评标方法2.Controls.Add(this.label99);
            this.tp综合评标方法2.Controls.Add(this.label98);
            this.tp综合评标方法2.Controls.Add(this.label97);
        }

        #endregion
    }
}
