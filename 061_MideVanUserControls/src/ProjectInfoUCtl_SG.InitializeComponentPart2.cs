/*
 * Sets text, defaults and layout for radio-button groups and tab pages, wiring shared change
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    public partial class ProjectInfoUCtl_SG : UserControl
    {
        private void InitializeComponentPart2()
        {
            // 
            // radioButtonEx8
            // 
            this.radioButtonEx8.UseVisualStyleBackColor = true;
            // 
            // grp招标范本2
            // 
            this.grp招标范本2.Controls.Add(this.rdo市交易中心2);
            this.grp招标范本2.Controls.Add(this.rdo宝安分中心2);
            this.grp招标范本2.Controls.Add(this.rdo龙岗分中心2);
            this.grp招标范本2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp招标范本2.Location = new System.Drawing.Point(0, 87);
            this.grp招标范本2.Name = "grp招标范本2";
            this.grp招标范本2.Radius = 10;
            this.grp招标范本2.Size = new System.Drawing.Size(386, 124);
            this.grp招标范本2.TabIndex = 14;
            this.grp招标范本2.TabStop = false;
            this.grp招标范本2.Text = "交易地点";
            this.grp招标范本2.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // rdo市交易中心2
            // 
            this.rdo市交易中心2.AutoSize = true;
            this.rdo市交易中心2.BackColor = System.Drawing.Color.Transparent;
            this.rdo市交易中心2.Checked = true;
            this.rdo市交易中心2.Location = new System.Drawing.Point(19, 30);
            this.rdo市交易中心2.Name = "rdo市交易中心2";
            this.rdo市交易中心2.Size = new System.Drawing.Size(83, 16);
            this.rdo市交易中心2.TabIndex = 0;
            this.rdo市交易中心2.TabStop = true;
            this.rdo市交易中心2.Text = "市交易中心";
            this.rdo市交易中心2.UseVisualStyleBackColor = true;
            // 
            // rdo宝安分中心2
            // 
            this.rdo宝安分中心2.AutoSize = true;
            this.rdo宝安分中心2.BackColor = System.Drawing.Color.Transparent;
            this.rdo宝安分中心2.Enabled = false;
            this.rdo宝安分中心2.Location = new System.Drawing.Point(19, 59);
            this.rdo宝安分中心2.Name = "rdo宝安分中心2";
            this.rdo宝安分中心2.Size = new System.Drawing.Size(83, 16);
            this.rdo宝安分中心2.TabIndex = 1;
            this.rdo宝安分中心2.Text = "宝安分中心";
            this.rdo宝安分中心2.UseVisualStyleBackColor = true;
            // 
            // rdo龙岗分中心2
            // 
            this.rdo龙岗分中心2.AutoSize = true;
            this.rdo龙岗分中心2.BackColor = System.Drawing.Color.Transparent;
            this.rdo龙岗分中心2.Enabled = false;
            this.rdo龙岗分中心2.Location = new System.Drawing.Point(19, 89);
            this.rdo龙岗分中心2.Name = "rdo龙岗分中心2";
            this.rdo龙岗分中心2.Size = new System.Drawing.Size(83, 16);
            this.rdo龙岗分中心2.TabIndex = 1;
            this.rdo龙岗分中心2.Text = "龙岗分中心";
            this.rdo龙岗分中心2.UseVisualStyleBackColor = true;
            // 
            // grp评标方法2
            // 
            this.grp评标方法2.Controls.Add(this.rdo经建设主管部门批准的其他方法);
            this.grp评标方法2.Controls.Add(this.rdo定性评审法2);
            this.grp评标方法2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp评标方法2.Location = new System.Drawing.Point(0, 0);
            this.grp评标方法2.Name = "grp评标方法2";
            this.grp评标方法2.Radius = 10;
            this.grp评标方法2.Size = new System.Drawing.Size(386, 87);
            this.grp评标方法2.TabIndex = 10;
            this.grp评标方法2.TabStop = false;
            this.grp评标方法2.Text = "评标方法";
            this.grp评标方法2.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // rdo经建设主管部门批准的其他方法
            // 
            this.rdo经建设主管部门批准的其他方法.AutoSize = true;
            this.rdo经建设主管部门批准的其他方法.BackColor = System.Drawing.Color.Transparent;
            this.rdo经建设主管部门批准的其他方法.Enabled = false;
            this.rdo经建设主管部门批准的其他方法.Location = new System.Drawing.Point(18, 53);
            this.rdo经建设主管部门批准的其他方法.Name = "rdo经建设主管部门批准的其他方法";
            this.rdo经建设主管部门批准的其他方法.Size = new System.Drawing.Size(191, 16);
            this.rdo经建设主管部门批准的其他方法.TabIndex = 1;
            this.rdo经建设主管部门批准的其他方法.Text = "经建设主管部门批准的其他方法";
            this.rdo经建设主管部门批准的其他方法.UseVisualStyleBackColor = true;
            this.rdo经建设主管部门批准的其他方法.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // rdo定性评审法2
            // 
            this.rdo定性评审法2.AutoSize = true;
            this.rdo定性评审法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo定性评审法2.Location = new System.Drawing.Point(18, 27);
            this.rdo定性评审法2.Name = "rdo定性评审法2";
            this.rdo定性评审法2.Size = new System.Drawing.Size(83, 16);
            this.rdo定性评审法2.TabIndex = 1;
            this.rdo定性评审法2.Text = "定性评审法";
            this.rdo定性评审法2.UseVisualStyleBackColor = true;
            this.rdo定性评审法2.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoScroll = true;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.grp评标方法, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.grp评审参数, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.grp招标范本, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.grp范本模版, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.grp入围方式, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.grp定标方式, 0, 5);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(386, 722);
            this.tableLayoutPanel2.TabIndex = 11;
            // 
            // grp评标方法
            // 
            this.grp评标方法.Controls.Add(this.chk要求提交技术标书);
            this.grp评标方法.Controls.Add(this.rdo信用商务评审法);
            this.grp评标方法.Controls.Add(this.rdo定性评审法);
            this.grp评标方法.Controls.Add(this.rdo综合评估法);
            this.grp评标方法.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp评标方法.Location = new System.Drawing.Point(3, 3);
            this.grp评标方法.Name = "grp评标方法";
            this.grp评标方法.Radius = 10;
            this.grp评标方法.Size = new System.Drawing.Size(380, 104);
            this.grp评标方法.TabIndex = 9;
            this.grp评标方法.TabStop = false;
            this.grp评标方法.Text = "评标方法";
            this.grp评标方法.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // chk要求提交技术标书
            // 
            this.chk要求提交技术标书.AutoSize = true;
            this.chk要求提交技术标书.BackColor = System.Drawing.Color.Transparent;
            this.chk要求提交技术标书.Location = new System.Drawing.Point(170, 52);
            this.chk要求提交技术标书.Name = "chk要求提交技术标书";
            this.chk要求提交技术标书.Size = new System.Drawing.Size(120, 16);
            this.chk要求提交技术标书.TabIndex = 2;
            this.chk要求提交技术标书.Text = "要求提交技术标书";
            this.chk要求提交技术标书.UseVisualStyleBackColor = false;
            this.chk要求提交技术标书.CheckedChanged += new System.EventHandler(this.chk要求提交技术标书_CheckedChanged);
            // 
            // rdo信用商务评审法
            // 
            this.rdo信用商务评审法.AutoSize = true;
            this.rdo信用商务评审法.BackColor = System.Drawing.Color.Transparent;
            this.rdo信用商务评审法.Location = new System.Drawing.Point(18, 53);
            this.rdo信用商务评审法.Name = "rdo信用商务评审法";
            this.rdo信用商务评审法.Size = new System.Drawing.Size(107, 16);
            this.rdo信用商务评审法.TabIndex = 1;
            this.rdo信用商务评审法.Text = "信用商务评审法";
            this.rdo信用商务评审法.UseVisualStyleBackColor = true;
            this.rdo信用商务评审法.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // rdo定性评审法
            // 
            this.rdo定性评审法.AutoSize = true;
            this.rdo定性评审法.BackColor = System.Drawing.Color.Transparent;
            this.rdo定性评审法.Location = new System.Drawing.Point(18, 27);
            this.rdo定性评审法.Name = "rdo定性评审法";
            this.rdo定性评审法.Size = new System.Drawing.Size(83, 16);
            this.rdo定性评审法.TabIndex = 1;
            this.rdo定性评审法.Text = "定性评审法";
            this.rdo定性评审法.UseVisualStyleBackColor = true;
            this.rdo定性评审法.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // rdo综合评估法
            // 
            this.rdo综合评估法.AutoSize = true;
            this.rdo综合评估法.BackColor = System.Drawing.Color.Transparent;
            this.rdo综合评估法.Location = new System.Drawing.Point(18, 79);
            this.rdo综合评估法.Name = "rdo综合评估法";
            this.rdo综合评估法.Size = new System.Drawing.Size(83, 16);
            this.rdo综合评估法.TabIndex = 1;
            this.rdo综合评估法.Tag = "";
            this.rdo综合评估法.Text = "综合评估法";
            this.rdo综合评估法.UseVisualStyleBackColor = true;
            this.rdo综合评估法.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // grp评审参数
            // 
            this.grp评审参数.Controls.Add(this.pnl综合评估法);
            this.grp评审参数.Controls.Add(this.pnl信用商务评审法);
            this.grp评审参数.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp评审参数.Location = new System.Drawing.Point(3, 113);
            this.grp评审参数.Name = "grp评审参数";
            this.grp评审参数.Radius = 10;
            this.grp评审参数.Size = new System.Drawing.Size(380, 1);
            this.grp评审参数.TabIndex = 10;
            this.grp评审参数.TabStop = false;
            this.grp评审参数.Text = "评审参数";
            this.grp评审参数.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.grp评审参数.Visible = false;
            // 
            // pnl综合评估法
            // 
            this.pnl综合评估法.Controls.Add(this.label7);
            this.pnl综合评估法.Controls.Add(this.label57);
            this.pnl综合评估法.Controls.Add(this.txt技术标权重);
            this.pnl综合评估法.Controls.Add(this.label58);
            this.pnl综合评估法.Controls.Add(this.label6);
            this.pnl综合评估法.Controls.Add(this.label54);
            this.pnl综合评估法.Controls.Add(this.txt信誉标权重_综合);
            this.pnl综合评估法.Controls.Add(this.txt商务标权重_综合);
            this.pnl综合评估法.Controls.Add(this.label5);
            this.pnl综合评估法.Controls.Add(this.label55);
            this.pnl综合评估法.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl综合评估法.Location = new System.Drawing.Point(3, 17);
            this.pnl综合评估法.Name = "pnl综合评估法";
            this.pnl综合评估法.Size = new System.Drawing.Size(374, 0);
            this.pnl综合评估法.TabIndex = 36;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(31, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(227, 12);
            this.label7.TabIndex = 43;
            this.label7.Text = "注：A1 + A2 + A3 = 1， A1≤30%，A3=5%";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(128, 12);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(47, 12);
            this.label57.TabIndex = 42;
            this.label57.Text = "（A1 ）";
            // 
            // txt技术标权重
            // 
            this.txt技术标权重.BackColor = System.Drawing.SystemColors.Window;
            this.txt技术标权重.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt技术标权重.Enabled = false;
            this.txt技术标权重.Location = new System.Drawing.Point(96, 7);
            this.txt技术标权重.MaxLength = 3;
            this.txt技术标权重.Name = "txt技术标权重";
            this.txt技术标权重.Size = new System.Drawing.Size(30, 21);
            this.txt技术标权重.TabIndex = 41;
            this.txt技术标权重.Tag = "施工组织设计总分";
            this.txt技术标权重.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt技术标权重.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.txt技术标权重.Validated += new System.EventHandler(this.TextBox_Validated);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(21, 11);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(77, 12);
            this.label58.TabIndex = 40;
            this.label58.Text = "技术标权重：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(128, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 38;
            this.label6.Text = "（A3 ）";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(128, 44);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(47, 12);
            this.label54.TabIndex = 38;
            this.label54.Text = "（A2 ）";
            // 
            // txt信誉标权重_综合
            // 
            this.txt信誉标权重_综合.BackColor = System.Drawing.SystemColors.Window;
            this.txt信誉标权重_综合.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt信誉标权重_综合.Enabled = false;
            this.txt信誉标权重_综合.Location = new System.Drawing.Point(96, 71);
            this.txt信誉标权重_综合.MaxLength = 3;
            this.txt信誉标权重_综合.Name = "txt信誉标权重_综合";
            this.txt信誉标权重_综合.Size = new System.Drawing.Size(30, 21);
            this.txt信誉标权重_综合.TabIndex = 37;
            this.txt信誉标权重_综合.Tag = "项目管理机构总分";
            this.txt信誉标权重_综合.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt信誉标权重_综合.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.txt信誉标权重_综合.Validated += new System.EventHandler(this.TextBox_Validated);
            // 
            // txt商务标权重_综合
            // 
            this.txt商务标权重_综合.BackColor = System.Drawing.SystemColors.Window;
            this.txt商务标权重_综合.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt商务标权重_综合.Enabled = false;
            this.txt商务标权重_综合.Location = new System.Drawing.Point(96, 39);
            this.txt商务标权重_综合.MaxLength = 3;
            this.txt商务标权重_综合.Name = "txt商务标权重_综合";
            this.txt商务标权重_综合.Size = new System.Drawing.Size(30, 21);
            this.txt商务标权重_综合.TabIndex = 37;
            this.txt商务标权重_综合.Tag = "项目管理机构总分";
            this.txt商务标权重_综合.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt商务标权重_综合.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.txt商务标权重_综合.Validated += new System.EventHandler(this.TextBox_Validated);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 36;
            this.label5.Text = "信誉标权重：";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(21, 43);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(77, 12);
            this.label55.TabIndex = 36;
            this.label55.Text = "商务标权重：";
            // 
            // pnl信用商务评审法
            // 
            this.pnl信用商务评审法.Controls.Add(this.label8);
            this.pnl信用商务评审法.Controls.Add(this.label1);
            this.pnl信用商务评审法.Controls.Add(this.txt商务标权重_信用);
            this.pnl信用商务评审法.Controls.Add(this.label2);
            this.pnl信用商务评审法.Controls.Add(this.label3);
            this.pnl信用商务评审法.Controls.Add(this.txt信誉标权重_信用);
            this.pnl信用商务评审法.Controls.Add(this.label4);
            this.pnl信用商务评审法.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl信用商务评审法.Location = new System.Drawing.Point(3, 17);
            this.pnl信用商务评审法.Name = "pnl信用商务评审法";
            this.pnl信用商务评审法.Size = new System.Drawing.Size(374, 0);
            this.pnl信用商务评审法.TabIndex = 36;
            this.pnl信用商务评审法.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(31, 85);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(209, 12);
            this.label8.TabIndex = 44;
            this.label8.Text = "注：A2 + A3 = 1， 最多输入两位小数";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(127, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 42;
            this.label1.Text = "%（A2 = 1 - A3）";
            // 
            // txt商务标权重_信用
            // 
            this.txt商务标权重_信用.BackColor = System.Drawing.SystemColors.Window;
            this.txt商务标权重_信用.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt商务标权重_信用.Enabled = false;
            this.txt商务标权重_信用.Location = new System.Drawing.Point(95, 20);
            this.txt商务标权重_信用.MaxLength = 3;
            this.txt商务标权重_信用.Name = "txt商务标权重_信用";
            this.txt商务标权重_信用.Size = new System.Drawing.Size(30, 21);
            this.txt商务标权重_信用.TabIndex = 41;
            this.txt商务标权重_信用.Tag = "施工组织设计总分";
            this.txt商务标权重_信用.Text = "0";
            this.txt商务标权重_信用.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt商务标权重_信用.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.txt商务标权重_信用.Validated += new System.EventHandler(this.TextBox_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 40;
            this.label2.Text = "商务标权重：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(127, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 38;
            this.label3.Text = "%（A3 ≤ 1）";
            // 
            // txt信誉标权重_信用
            // 
            this.txt信誉标权重_信用.BackColor = System.Drawing.SystemColors.Window;
            this.txt信誉标权重_信用.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt信誉标权重_信用.Location = new System.Drawing.Point(95, 52);
            this.txt信誉标权重_信用.MaxLength = 3;
            this.txt信誉标权重_信用.Name = "txt信誉标权重_信用";
            this.txt信誉标权重_信用.Size = new System.Drawing.Size(30, 21);
            this.txt信誉标权重_信用.TabIndex = 37;
            this.txt信誉标权重_信用.Tag = "项目管理机构总分";
            this.txt信誉标权重_信用.Text = "0";
            this.txt信誉标权重_信用.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt信誉标权重_信用.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.txt信誉标权重_信用.Validated += new System.EventHandler(this.TextBox_Validated);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 36;
            this.label4.Text = "信誉标权重：";
            // 
            // grp招标范本
            // 
            this.grp招标范本.Controls.Add(this.rdo市交易中心);
            this.grp招标范本.Controls.Add(this.rdo宝安分中心);
            this.grp招标范本.Controls.Add(this.rdo龙岗分中心);
            this.grp招标范本.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp招标范本.Location = new System.Drawing.Point(3, 113);
            this.grp招标范本.Name = "grp招标范本";
            this.grp招标范本.Radius = 10;
            this.grp招标范本.Size = new System.Drawing.Size(380, 124);
            this.grp招标范本.TabIndex = 13;
            this.grp招标范本.TabStop = false;
            this.grp招标范本.Text = "交易地点";
            this.grp招标范本.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // rdo市交易中心
            // 
            this.rdo市交易中心.AutoSize = true;
            this.rdo市交易中心.BackColor = System.Drawing.Color.Transparent;
            this.rdo市交易中心.Checked = true;
            this.rdo市交易中心.Location = new System.Drawing.Point(19, 30);
            this.rdo市交易中心.Name = "rdo市交易中心";
            this.rdo市交易中心.Size = new System.Drawing.Size(83, 16);
            this.rdo市交易中心.TabIndex = 0;
            this.rdo市交易中心.TabStop = true;
            this.rdo市交易中心.Text = "市交易中心";
            this.rdo市交易中心.UseVisualStyleBackColor = true;
            this.rdo市交易中心.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // rdo宝安分中心
            // 
            this.rdo宝安分中心.AutoSize = true;
            this.rdo宝安分中心.BackColor = System.Drawing.Color.Transparent;
            this.rdo宝安分中心.Enabled = false;
            this.rdo宝安分中心.Location = new System.Drawing.Point(19, 59);
            this.rdo宝安分中心.Name = "rdo宝安分中心";
            this.rdo宝安分中心.Size = new System.Drawing.Size(83, 16);
            this.rdo宝安分中心.TabIndex = 1;
            this.rdo宝安分中心.Text = "宝安分中心";
            this.rdo宝安分中心.UseVisualStyleBackColor = true;
            this.rdo宝安分中心.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // rdo龙岗分中心
            // 
            this.rdo龙岗分中心.AutoSize = true;
            this.rdo龙岗分中心.BackColor = System.Drawing.Color.Transparent;
            this.rdo龙岗分中心.Enabled = false;
            this.rdo龙岗分中心.Location = new System.Drawing.Point(19, 89);
            this.rdo龙岗分中心.Name = "rdo龙岗分中心";
            this.rdo龙岗分中心.Size = new System.Drawing.Size(83, 16);
            this.rdo龙岗分中心.TabIndex = 1;
            this.rdo龙岗分中心.Text = "龙岗分中心";
            this.rdo龙岗分中心.UseVisualStyleBackColor = true;
            this.rdo龙岗分中心.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // grp范本模版
            // 
            this.grp范本模版.Controls.Add(this.radioButtonEx3);
            this.grp范本模版.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp范本模版.Location = new System.Drawing.Point(3, 243);
            this.grp范本模版.Name = "grp范本模版";
            this.grp范本模版.Radius = 10;
            this.grp范本模版.Size = new System.Drawing.Size(380, 91);
            this.grp范本模版.TabIndex = 14;
            this.grp范本模版.TabStop = false;
            this.grp范本模版.Text = "招标范本模板";
            this.grp范本模版.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // radioButtonEx3
            // 
            this.radioButtonEx3.AutoSize = true;
            this.radioButtonEx3.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonEx3.Checked = true;
            this.radioButtonEx3.Location = new System.Drawing.Point(18, 42);
            this.radioButtonEx3.Name = "radioButtonEx3";
            this.radioButtonEx3.Size = new System.Drawing.Size(263, 16);
            this.radioButtonEx3.TabIndex = 1;
            this.radioButtonEx3.TabStop = true;
            this.radioButtonEx3.Text = "深圳市建设工程施工招标文件(20140508版本)";
            this.radioButtonEx3.UseVisualStyleBackColor = true;
            // 
            // grp入围方式
            // 
            this.grp入围方式.Controls.Add(this.rdo价格偏离法);
            this.grp入围方式.Controls.Add(this.rdo抽签方式);
            this.grp入围方式.Controls.Add(this.rdo票决方式);
            this.grp入围方式.Controls.Add(this.rdo其他);
            this.grp入围方式.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp入围方式.Location = new System.Drawing.Point(3, 343);
            this.grp入围方式.Name = "grp入围方式";
            this.grp入围方式.Radius = 10;
            this.grp入围方式.Size = new System.Drawing.Size(380, 139);
            this.grp入围方式.TabIndex = 12;
            this.grp入围方式.TabStop = false;
            this.grp入围方式.Text = "入围方式";
            this.grp入围方式.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.grp入围方式.Visible = false;
            // 
            // rdo价格偏离法
            // 
            this.rdo价格偏离法.AutoSize = true;
            this.rdo价格偏离法.BackColor = System.Drawing.Color.Transparent;
            this.rdo价格偏离法.Location = new System.Drawing.Point(19, 111);
            this.rdo价格偏离法.Name = "rdo价格偏离法";
            this.rdo价格偏离法.Size = new System.Drawing.Size(83, 16);
            this.rdo价格偏离法.TabIndex = 4;
            this.rdo价格偏离法.TabStop = true;
            this.rdo价格偏离法.Tag = "3";
            this.rdo价格偏离法.Text = "价格偏离法";
            this.rdo价格偏离法.UseVisualStyleBackColor = false;
            // 
            // rdo抽签方式
            // 
            this.rdo抽签方式.AutoSize = true;
            this.rdo抽签方式.BackColor = System.Drawing.Color.Transparent;
            this.rdo抽签方式.Location = new System.Drawing.Point(19, 84);
            this.rdo抽签方式.Name = "rdo抽签方式";
            this.rdo抽签方式.Size = new System.Drawing.Size(71, 16);
            this.rdo抽签方式.TabIndex = 3;
            this.rdo抽签方式.TabStop = true;
            this.rdo抽签方式.Tag = "2";
            this.rdo抽签方式.Text = "抽签方式";
            this.rdo抽签方式.UseVisualStyleBackColor = false;
            // 
            // rdo票决方式
            // 
            this.rdo票决方式.AutoSize = true;
            this.rdo票决方式.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决方式.Location = new System.Drawing.Point(19, 56);
            this.rdo票决方式.Name = "rdo票决方式";
            this.rdo票决方式.Size = new System.Drawing.Size(71, 16);
            this.rdo票决方式.TabIndex = 2;
            this.rdo票决方式.TabStop = true;
            this.rdo票决方式.Tag = "1";
            this.rdo票决方式.Text = "票决方式";
            this.rdo票决方式.UseVisualStyleBackColor = false;
            // 
            // rdo其他
            // 
            this.rdo其他.AutoSize = true;
            this.rdo其他.BackColor = System.Drawing.Color.Transparent;
            this.rdo其他.Location = new System.Drawing.Point(19, 29);
            this.rdo其他.Name = "rdo其他";
            this.rdo其他.Size = new System.Drawing.Size(71, 16);
            this.rdo其他.TabIndex = 1;
            this.rdo其他.TabStop = true;
            this.rdo其他.Tag = "4";
            this.rdo其他.Text = "其他方法";
            this.rdo其他.UseVisualStyleBackColor = false;
            // 
            // grp定标方式
            // 
            this.grp定标方式.Controls.Add(this.pnl票决抽签参数);
            this.grp定标方式.Controls.Add(this.rdo先评后抽定标);
            this.grp定标方式.Controls.Add(this.rdo票决抽签定标);
            this.grp定标方式.Controls.Add(this.rdo逐轮票决定标);
            this.grp定标方式.Controls.Add(this.rdo直接票决定标);
            this.grp定标方式.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp定标方式.Location = new System.Drawing.Point(3, 488);
            this.grp定标方式.Name = "grp定标方式";
            this.grp定标方式.Radius = 10;
            this.grp定标方式.Size = new System.Drawing.Size(380, 194);
            this.grp定标方式.TabIndex = 12;
            this.grp定标方式.TabStop = false;
            this.grp定标方式.Text = "定标方式";
            this.grp定标方式.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.grp定标方式.Visible = false;
            // 
            // pnl票决抽签参数
            // 
            this.pnl票决抽签参数.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pnl票决抽签参数.Controls.Add(this.label12);
            this.pnl票决抽签参数.Controls.Add(this.txt中标候选人);
            this.pnl票决抽签参数.Controls.Add(this.label11);
            this.pnl票决抽签参数.Location = new System.Drawing.Point(58, 150);
            this.pnl票决抽签参数.Name = "pnl票决抽签参数";
            this.pnl票决抽签参数.Size = new System.Drawing.Size(269, 34);
            this.pnl票决抽签参数.TabIndex = 1;
            this.pnl票决抽签参数.Tag = "5";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(238, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 2;
            this.label12.Tag = "5";
            this.label12.Text = "名";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(173, 12);
            this.label11.TabIndex = 0;
            this.label11.Tag = "5";
            this.label11.Text = "进入抽签环节的中标候选人人数";
            // 
            // txt中标候选人
            // 
            this.txt中标候选人.Location = new System.Drawing.Point(184, 7);
            this.txt中标候选人.Name = "txt中标候选人";
            this.txt中标候选人.ReadOnly = true;
            this.txt中标候选人.Size = new System.Drawing.Size(46, 21);
            this.txt中标候选人.TabIndex = 1;
            this.txt中标候选人.Tag = "5";
            this.txt中标候选人.WaterColor = System.Drawing.Color.DarkGray;
            this.txt中标候选人.WaterText = "";
            // 
            // rdo先评后抽定标
            // 
            this.rdo先评后抽定标.AutoSize = true;
            this.rdo先评后抽定标.BackColor = System.Drawing.Color.Transparent;
            this.rdo先评后抽定标.Location = new System.Drawing.Point(18, 108);
            this.rdo先评后抽定标.Name = "rdo先评后抽定标";
            this.rdo先评后抽定标.Size = new System.Drawing.Size(95, 16);
            this.rdo先评后抽定标.TabIndex = 0;
            this.rdo先评后抽定标.TabStop = true;
            this.rdo先评后抽定标.Tag = "4";
            this.rdo先评后抽定标.Text = "先评后抽定标";
            this.rdo先评后抽定标.UseVisualStyleBackColor = false;
            // 
            // rdo票决抽签定标
            // 
            this.rdo票决抽签定标.AutoSize = true;
            this.rdo票决抽签定标.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决抽签定标.Location = new System.Drawing.Point(18, 81);
            this.rdo票决抽签定标.Name = "rdo票决抽签定标";
            this.rdo票决抽签定标.Size = new System.Drawing.Size(95, 16);
            this.rdo票决抽签定标.TabIndex = 0;
            this.rdo票决抽签定标.TabStop = true;
            this.rdo票决抽签定标.Tag = "3";
            this.rdo票决抽签定标.Text = "票决抽签定标";
            this.rdo票决抽签定标.UseVisualStyleBackColor = false;
            // 
            // rdo逐轮票决定标
            // 
            this.rdo逐轮票决定标.AutoSize = true;
            this.rdo逐轮票决定标.BackColor = System.Drawing.Color.Transparent;
            this.rdo逐轮票决定标.Location = new System.Drawing.Point(18, 54);
            this.rdo逐轮票决定标.Name = "rdo逐轮票决定标";
            this.rdo逐轮票决定标.Size = new System.Drawing.Size(95, 16);
            this.rdo逐轮票决定标.TabIndex = 0;
            this.rdo逐轮票决定标.TabStop = true;
            this.rdo逐轮票决定标.Tag = "2";
            this.rdo逐轮票决定标.Text = "逐轮票决定标";
            this.rdo逐轮票决定标.UseVisualStyleBackColor = false;
            // 
            // rdo直接票决定标
            // 
            this.rdo直接票决定标.AutoSize = true;
            this.rdo直接票决定标.BackColor = System.Drawing.Color.Transparent;
            this.rdo直接票决定标.Location = new System.Drawing.Point(18, 27);
            this.rdo直接票决定标.Name = "rdo直接票决定标";
            this.rdo直接票决定标.Size = new System.Drawing.Size(95, 16);
            this.rdo直接票决定标.TabIndex = 0;
            this.rdo直接票决定标.TabStop = true;
            this.rdo直接票决定标.Tag = "1";
            this.rdo直接票决定标.Text = "直接票决定标";
            this.rdo直接票决定标.UseVisualStyleBackColor = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grp评标方法_工务署, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grp抽取投标人, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tab评标方法, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 352F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 208F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(386, 722);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // grp评标方法_工务署
            // 
            this.grp评标方法_工务署.Controls.Add(this.rdo其他法工务署);
            this.grp评标方法_工务署.Controls.Add(this.rdo低价法工务署);
            this.grp评标方法_工务署.Controls.Add(this.rdo经评审最低工务署);
            this.grp评标方法_工务署.Controls.Add(this.rdo信用商务工务署);
            this.grp评标方法_工务署.Controls.Add(this.rdo综合定性工务署);
            this.grp评标方法_工务署.Controls.Add(this.rdo综合评估工务署);
            this.grp评标方法_工务署.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp评标方法_工务署.Location = new System.Drawing.Point(3, 3);
            this.grp评标方法_工务署.Name = "grp评标方法_工务署";
            this.grp评标方法_工务署.Radius = 10;
            this.grp评标方法_工务署.Size = new System.Drawing.Size(380, 104);
            this.grp评标方法_工务署.TabIndex = 10;
            this.grp评标方法_工务署.TabStop = false;
            this.grp评标方法_工务署.Text = "评标方法";
            this.grp评标方法_工务署.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // rdo其他法工务署
            // 
            this.rdo其他法工务署.AutoSize = true;
            this.rdo其他法工务署.BackColor = System.Drawing.Color.Transparent;
            this.rdo其他法工务署.Location = new System.Drawing.Point(174, 79);
            this.rdo其他法工务署.Name = "rdo其他法工务署";
            this.rdo其他法工务署.Size = new System.Drawing.Size(95, 16);
            this.rdo其他法工务署.TabIndex = 4;
            this.rdo其他法工务署.Tag = "";
            this.rdo其他法工务署.Text = "其他评标方法";
            this.rdo其他法工务署.UseVisualStyleBackColor = true;
            this.rdo其他法工务署.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // rdo低价法工务署
            // 
            this.rdo低价法工务署.AutoSize = true;
            this.rdo低价法工务署.BackColor = System.Drawing.Color.Transparent;
            this.rdo低价法工务署.Location = new System.Drawing.Point(174, 26);
            this.rdo低价法工务署.Name = "rdo低价法工务署";
            this.rdo低价法工务署.Size = new System.Drawing.Size(59, 16);
            this.rdo低价法工务署.TabIndex = 3;
            this.rdo低价法工务署.Tag = "";
            this.rdo低价法工务署.Text = "低价法";
            this.rdo低价法工务署.UseVisualStyleBackColor = true;
            this.rdo低价法工务署.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // rdo经评审最低工务署
            // 
            this.rdo经评审最低工务署.AutoSize = true;
            this.rdo经评审最低工务署.BackColor = System.Drawing.Color.Transparent;
            this.rdo经评审最低工务署.Location = new System.Drawing.Point(174, 52);
            this.rdo经评审最低工务署.Name = "rdo经评审最低工务署";
            this.rdo经评审最低工务署.Size = new System.Drawing.Size(143, 16);
            this.rdo经评审最低工务署.TabIndex = 2;
            this.rdo经评审最低工务署.Text = "经评审的最低投标价法";
            this.rdo经评审最低工务署.UseVisualStyleBackColor = true;
            this.rdo经评审最低工务署.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // rdo信用商务工务署
            // 
            this.rdo信用商务工务署.AutoSize = true;
            this.rdo信用商务工务署.BackColor = System.Drawing.Color.Transparent;
            this.rdo信用商务工务署.Location = new System.Drawing.Point(18, 53);
            this.rdo信用商务工务署.Name = "rdo信用商务工务署";
            this.rdo信用商务工务署.Size = new System.Drawing.Size(131, 16);
            this.rdo信用商务工务署.TabIndex = 1;
            this.rdo信用商务工务署.Text = "信用商务定性评审法";
            this.rdo信用商务工务署.UseVisualStyleBackColor = true;
            this.rdo信用商务工务署.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // rdo综合定性工务署
            // 
            this.rdo综合定性工务署.AutoSize = true;
            this.rdo综合定性工务署.BackColor = System.Drawing.Color.Transparent;
            this.rdo综合定性工务署.Location = new System.Drawing.Point(18, 27);
            this.rdo综合定性工务署.Name = "rdo综合定性工务署";
            this.rdo综合定性工务署.Size = new System.Drawing.Size(107, 16);
            this.rdo综合定性工务署.TabIndex = 1;
            this.rdo综合定性工务署.Text = "综合定性评审法";
            this.rdo综合定性工务署.UseVisualStyleBackColor = true;
            this.rdo综合定性工务署.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // rdo综合评估工务署
            // 
            this.rdo综合评估工务署.AutoSize = true;
            this.rdo综合评估工务署.BackColor = System.Drawing.Color.Transparent;
            this.rdo综合评估工务署.Location = new System.Drawing.Point(18, 79);
            this.rdo综合评估工务署.Name = "rdo综合评估工务署";
            this.rdo综合评估工务署.Size = new System.Drawing.Size(83, 16);
            this.rdo综合评估工务署.TabIndex = 1;
            this.rdo综合评估工务署.Tag = "";
            this.rdo综合评估工务署.Text = "综合评估法";
            this.rdo综合评估工务署.UseVisualStyleBackColor = true;
            this.rdo综合评估工务署.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chk采用预选承包商名录);
            this.panel1.Controls.Add(this.chk要求提交技术标书工务署);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 113);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(380, 74);
            this.panel1.TabIndex = 16;
            // 
            // chk采用预选承包商名录
            // 
            this.chk采用预选承包商名录.AutoSize = true;
            this.chk采用预选承包商名录.BackColor = System.Drawing.Color.Transparent;
            this.chk采用预选承包商名录.Checked = true;
            this.chk采用预选承包商名录.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk采用预选承包商名录.Location = new System.Drawing.Point(174, 26);
            this.chk采用预选承包商名录.Name = "chk采用预选承包商名录";
            this.chk采用预选承包商名录.Size = new System.Drawing.Size(132, 16);
            this.chk采用预选承包商名录.TabIndex = 3;
            this.chk采用预选承包商名录.Text = "采用预选承包商名录";
            this.chk采用预选承包商名录.UseVisualStyleBackColor = false;
            this.chk采用预选承包商名录.CheckedChanged += new System.EventHandler(this.chk采用预选承包商名录_CheckedChanged);
            // 
            // chk要求提交技术标书工务署
            // 
            this.chk要求提交技术标书工务署.AutoSize = true;
            this.chk要求提交技术标书工务署.BackColor = System.Drawing.Color.Transparent;
            this.chk要求提交技术标书工务署.Location = new System.Drawing.Point(18, 26);
            this.chk要求提交技术标书工务署.Name = "chk要求提交技术标书工务署";
            this.chk要求提交技术标书工务署.Size = new System.Drawing.Size(120, 16);
            this.chk要求提交技术标书工务署.TabIndex = 2;
            this.chk要求提交技术标书工务署.Text = "要求提交技术标书";
            this.chk要求提交技术标书工务署.UseVisualStyleBackColor = false;
            // 
            // grp抽取投标人
            // 
            this.grp抽取投标人.Controls.Add(this.panel2);
            this.grp抽取投标人.Controls.Add(this.rdo全部评审);
            this.grp抽取投标人.Controls.Add(this.rdo部分评审);
            this.grp抽取投标人.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp抽取投标人.Location = new System.Drawing.Point(3, 193);
            this.grp抽取投标人.Name = "grp抽取投标人";
            this.grp抽取投标人.Radius = 10;
            this.grp抽取投标人.Size = new System.Drawing.Size(380, 94);
            this.grp抽取投标人.TabIndex = 17;
            this.grp抽取投标人.TabStop = false;
            this.grp抽取投标人.Text = "是否抽取一定数量的投标人进行评审";
            this.grp抽取投标人.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txt抽取投标人数量);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Location = new System.Drawing.Point(262, 28);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(219, 47);
            this.panel2.TabIndex = 17;
            this.panel2.Visible = false;
            // 
            // txt抽取投标人数量
            // 
            this.txt抽取投标人数量.Location = new System.Drawing.Point(60, 11);
            this.txt抽取投标人数量.Name = "txt抽取投标人数量";
            this.txt抽取投标人数量.Size = new System.Drawing.Size(66, 21);
            this.txt抽取投标人数量.TabIndex = 2;
            this.txt抽取投标人数量.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(134, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "(不少于10名)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "抽取数量";
            // 
            // rdo全部评审
            // 
            this.rdo全部评审.AutoSize = true;
            this.rdo全部评审.BackColor = System.Drawing.Color.Transparent;
            this.rdo全部评审.Location = new System.Drawing.Point(21, 44);
            this.rdo全部评审.Name = "rdo全部评审";
            this.rdo全部评审.Size = new System.Drawing.Size(71, 16);
            this.rdo全部评审.TabIndex = 3;
            this.rdo全部评审.Tag = "";
            this.rdo全部评审.Text = "全部评审";
            this.rdo全部评审.UseVisualStyleBackColor = true;
            this.rdo全部评审.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // rdo部分评审
            // 
            this.rdo部分评审.AutoSize = true;
            this.rdo部分评审.BackColor = System.Drawing.Color.Transparent;
            this.rdo部分评审.Location = new System.Drawing.Point(137, 43);
            this.rdo部分评审.Name = "rdo部分评审";
            this.rdo部分评审.Size = new System.Drawing.Size(119, 16);
            this.rdo部分评审.TabIndex = 2;
            this.rdo部分评审.Tag = "";
            this.rdo部分评审.Text = "抽取一定数量评审";
            this.rdo部分评审.UseVisualStyleBackColor = true;
            this.rdo部分评审.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // tab评标方法
            // 
            this.tab评标方法.ArrowColor = Color.FromArgb(0, 79,125);
            this.tab评标方法.Controls.Add(this.tp综合定性评审法);
            this.tab评标方法.Controls.Add(this.tp信用商务评审法);
            this.tab评标方法.Controls.Add(this.tp综合评估法);
            this.tab评标方法.Controls.Add(this.tp低价法);
            this.tab评标方法.Controls.Add(this.tp最低投标价法);
            this.tab评标方法.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab评标方法.HeaderFont = new System.Drawing.Font("宋体", 9F);
            this.tab评标方法.Location = new System.Drawing.Point(3, 293);
            this.tab评标方法.Name = "tab评标方法";
            this.tab评标方法.SelectedIndex = 0;
            this.tab评标方法.Size = new System.Drawing.Size(380, 346);
            this.tab评标方法.TabIndex = 18;
            this.tab评标方法.Visible = false;
            this.tab评标方法.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tab评标方法_Selecting);
            // 
            // tp综合定性评审法
            // 
            this.tp综合定性评审法.Controls.Add(this.tabControl2);
            this.tp综合定性评审法.Location = new System.Drawing.Point(4, 26);
            this.tp综合定性评审法.Name = "tp综合定性评审法";
            this.tp综合定性评审法.Padding = new System.Windows.Forms.Padding(3);
            this.tp综合定性评审法.Size = new System.Drawing.Size(372, 316);
            this.tp综合定性评审法.TabIndex = 0;
            this.tp综合定性评审法.Text = "综合定性评审法";
            this.tp综合定性评审法.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.ArrowColor = Color.FromArgb(0, 79, 125);
            this.tabControl2.Controls.Add(this.tp综合定性技术标评审表格);
            this.tabControl2.Controls.Add(this.tp综合定性定标方法);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.HeaderFont = new System.Drawing.Font("宋体", 9F);
            this.tabControl2.Location = new System.Drawing.Point(3, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(366, 310);
            this.tabControl2.TabIndex = 0;
            // 
            // tp综合定性技术标评审表格
            // 
            this.tp综合定性技术标评审表格.Controls.Add(this.rdo综合定性评审表3);
            this.tp综合定性技术标评审表格.Controls.Add(this.rdo综合定性评审表2);
            this.tp综合定性技术标评审表格.Controls.Add(this.rdo综合定性评审表4);
            this.tp综合定性技术标评审表格.Controls.Add(this.rdo综合定性评审表1);
            this.tp综合定性技术标评审表格.Location = new System.Drawing.Point(4, 26);
            this.tp综合定性技术标评审表格.Name = "tp综合定性技术标评审表格";
            this.tp综合定性技术标评审表格.Padding = new System.Windows.Forms.Padding(3);
            this.tp综合定性技术标评审表格.Size = new System.Drawing.Size(358, 280);
            this.tp综合定性技术标评审表格.TabIndex = 0;
            this.tp综合定性技术标评审表格.Text = "技术标评审表格";
            this.tp综合定性技术标评审表格.UseVisualStyleBackColor = true;
            // 
            // rdo综合定性评审表3
            // 
            this.rdo综合定性评审表3.AutoSize = true;
            this.rdo综合定性评审表3.BackColor = System.Drawing.Color.Transparent;
            this.rdo综合定性评审表3.Location = new System.Drawing.Point(25, 73);
            this.rdo综合定性评审表3.Name = "rdo综合定性评审表3";
            this.rdo综合定性评审表3.Size = new System.Drawing.Size(71, 16);
            this.rdo综合定性评审表3.TabIndex = 5;
            this.rdo综合定性评审表3.Text = "表J-DX-3";
            this.rdo综合定性评审表3.UseVisualStyleBackColor = true;
            this.rdo综合定性评审表3.CheckedChanged += new System.EventHandler(this.rdo综合定性评审表_CheckedChanged);
            // 
            // rdo综合定性评审表2
            // 
            this.rdo综合定性评审表2.AutoSize = true;
            this.rdo综合定性评审表2.BackColor = System.Drawing.Color.Transparent;
            this.rdo综合定性评审表2.Location = new System.Drawing.Point(121, 24);
            this.rdo综合定性评审表2.Name = "rdo综合定性评审表2";
            this.rdo综合定性评审表2.Size = new System.Drawing.Size(71, 16);
            this.rdo综合定性评审表2.TabIndex = 4;
            this.rdo综合定性评审表2.Text = "表J-DX-2";
            this.rdo综合定性评审表2.UseVisualStyleBackColor = true;
            this.rdo综合定性评审表2.CheckedChanged += new System.EventHandler(this.rdo综合定性评审表_CheckedChanged);
            // 
            // rdo综合定性评审表4
            // 
            this.rdo综合定性评审表4.AutoSize = true;
            this.rdo综合定性评审表4.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
