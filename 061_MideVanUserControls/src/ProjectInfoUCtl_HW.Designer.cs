namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    partial class ProjectInfoUCtl_HW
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
            this.pnlNew = new System.Windows.Forms.Panel();
            this.grp定标方法2 = new MideVan.Windows.Forms.GroupBoxEx();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txt二次竞价票决数 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txt其它 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.rdo其它 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo综合考虑 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo二次竞价 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo集体议事法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.txt具体规则 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.label15 = new System.Windows.Forms.Label();
            this.rdo票决定标法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.txt其他定标方法2 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.rdo其他定标方法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo票决抽签定标法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo价格竞争定标法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp评标参数设置2 = new MideVan.Windows.Forms.GroupBoxEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt技术标价格折算比例2 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.txt资信标价格折算比例2 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.txt技术性能最大偏离数量2 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.txt资信合同最大偏离数量2 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.grp评标方法2 = new MideVan.Windows.Forms.GroupBoxEx();
            this.txt其他评标方法2 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.rdo其他评标方法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo定性评审法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.pnlOld = new System.Windows.Forms.Panel();
            this.grp定标方法 = new MideVan.Windows.Forms.GroupBoxEx();
            this.rdo票决定标法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.txt其他定标方法 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.rdo其他定标方法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo票决抽签法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo先评后抽法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp评标参数设置 = new MideVan.Windows.Forms.GroupBoxEx();
            this.pnl经评审的最低投标价法 = new System.Windows.Forms.Panel();
            this.lbl注 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt技术标价格折算比例 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.txt资信标价格折算比例 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.txt技术性能最大偏离数量 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.txt资信合同最大偏离数量 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.lbl技术标价格折算比例 = new System.Windows.Forms.Label();
            this.lbl资信标价格折算比例 = new System.Windows.Forms.Label();
            this.lbl技术性能最大偏离数量 = new System.Windows.Forms.Label();
            this.lbl资信合同最大偏离数量 = new System.Windows.Forms.Label();
            this.grp评标方法 = new MideVan.Windows.Forms.GroupBoxEx();
            this.txt其他评标方法 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.rdo其他评标方法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo定性评审法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo经评审的最低投标价法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlNew.SuspendLayout();
            this.grp定标方法2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grp评标参数设置2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grp评标方法2.SuspendLayout();
            this.pnlOld.SuspendLayout();
            this.grp定标方法.SuspendLayout();
            this.grp评标参数设置.SuspendLayout();
            this.pnl经评审的最低投标价法.SuspendLayout();
            this.grp评标方法.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.pgProjectInfo);
            this.splitContainer1.Panel2.Controls.Add(this.pnlOld);
            this.splitContainer1.Panel2.Controls.Add(this.pnlNew);
            this.splitContainer1.Size = new System.Drawing.Size(898, 600);
            this.splitContainer1.SplitterDistance = 500;
            this.splitContainer1.TabIndex = 0;
            // 
            // pgProjectInfo
            // 
            this.pgProjectInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgProjectInfo.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.pgProjectInfo.HelpVisible = false;
            this.pgProjectInfo.LineColor = System.Drawing.Color.SkyBlue;
            this.pgProjectInfo.Location = new System.Drawing.Point(0, 0);
            this.pgProjectInfo.Name = "pgProjectInfo";
            this.pgProjectInfo.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.pgProjectInfo.Size = new System.Drawing.Size(500, 600);
            this.pgProjectInfo.TabIndex = 2;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            // 
            // pnlNew
            // 
            this.pnlNew.Controls.Add(this.grp定标方法2);
            this.pnlNew.Controls.Add(this.grp评标参数设置2);
            this.pnlNew.Controls.Add(this.grp评标方法2);
            this.pnlNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNew.Location = new System.Drawing.Point(0, 0);
            this.pnlNew.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNew.Name = "pnlNew";
            this.pnlNew.Size = new System.Drawing.Size(394, 600);
            this.pnlNew.TabIndex = 0;
            // 
            // grp定标方法2
            // 
            this.grp定标方法2.Controls.Add(this.panel2);
            this.grp定标方法2.Controls.Add(this.rdo集体议事法);
            this.grp定标方法2.Controls.Add(this.txt具体规则);
            this.grp定标方法2.Controls.Add(this.label15);
            this.grp定标方法2.Controls.Add(this.rdo票决定标法2);
            this.grp定标方法2.Controls.Add(this.txt其他定标方法2);
            this.grp定标方法2.Controls.Add(this.rdo其他定标方法2);
            this.grp定标方法2.Controls.Add(this.rdo票决抽签定标法);
            this.grp定标方法2.Controls.Add(this.rdo价格竞争定标法);
            this.grp定标方法2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp定标方法2.Location = new System.Drawing.Point(0, 250);
            this.grp定标方法2.Name = "grp定标方法2";
            this.grp定标方法2.Radius = 10;
            this.grp定标方法2.Size = new System.Drawing.Size(394, 339);
            this.grp定标方法2.TabIndex = 4;
            this.grp定标方法2.TabStop = false;
            this.grp定标方法2.Text = "定标方法";
            this.grp定标方法2.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.txt二次竞价票决数);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.txt其它);
            this.panel2.Controls.Add(this.rdo其它);
            this.panel2.Controls.Add(this.rdo综合考虑);
            this.panel2.Controls.Add(this.rdo二次竞价);
            this.panel2.Location = new System.Drawing.Point(35, 94);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(356, 124);
            this.panel2.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(83, 29);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(239, 12);
            this.label10.TabIndex = 15;
            this.label10.Text = "报价（参与二次竞价的投标人不得少于3名）";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(229, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 12);
            this.label11.TabIndex = 14;
            this.label11.Text = "家投标单位进行二次";
            // 
            // txt二次竞价票决数
            // 
            this.txt二次竞价票决数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt二次竞价票决数.Location = new System.Drawing.Point(185, 3);
            this.txt二次竞价票决数.Name = "txt二次竞价票决数";
            this.txt二次竞价票决数.Size = new System.Drawing.Size(40, 21);
            this.txt二次竞价票决数.TabIndex = 11;
            this.txt二次竞价票决数.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt二次竞价票决数.WaterColor = System.Drawing.Color.DarkGray;
            this.txt二次竞价票决数.WaterText = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(83, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(101, 12);
            this.label12.TabIndex = 13;
            this.label12.Text = "由定标委员会票决";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(83, 72);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 12;
            this.label13.Text = "候选人";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(83, 53);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(257, 12);
            this.label14.TabIndex = 11;
            this.label14.Text = "二次报价后，定标委员会通过票决方式确定中标";
            // 
            // txt其它
            // 
            this.txt其它.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt其它.Location = new System.Drawing.Point(76, 91);
            this.txt其它.Multiline = true;
            this.txt其它.Name = "txt其它";
            this.txt其它.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt其它.Size = new System.Drawing.Size(164, 29);
            this.txt其它.TabIndex = 10;
            this.txt其它.WaterColor = System.Drawing.Color.DarkGray;
            this.txt其它.WaterText = "";
            // 
            // rdo其它
            // 
            this.rdo其它.AutoSize = true;
            this.rdo其它.BackColor = System.Drawing.Color.Transparent;
            this.rdo其它.Location = new System.Drawing.Point(14, 97);
            this.rdo其它.Name = "rdo其它";
            this.rdo其它.Size = new System.Drawing.Size(47, 16);
            this.rdo其它.TabIndex = 9;
            this.rdo其它.TabStop = true;
            this.rdo其它.Text = "其它";
            this.rdo其它.UseVisualStyleBackColor = true;
            // 
            // rdo综合考虑
            // 
            this.rdo综合考虑.AutoSize = true;
            this.rdo综合考虑.BackColor = System.Drawing.Color.Transparent;
            this.rdo综合考虑.Location = new System.Drawing.Point(14, 51);
            this.rdo综合考虑.Name = "rdo综合考虑";
            this.rdo综合考虑.Size = new System.Drawing.Size(71, 16);
            this.rdo综合考虑.TabIndex = 8;
            this.rdo综合考虑.TabStop = true;
            this.rdo综合考虑.Text = "综合考虑";
            this.rdo综合考虑.UseVisualStyleBackColor = true;
            // 
            // rdo二次竞价
            // 
            this.rdo二次竞价.AutoSize = true;
            this.rdo二次竞价.BackColor = System.Drawing.Color.Transparent;
            this.rdo二次竞价.Location = new System.Drawing.Point(14, 6);
            this.rdo二次竞价.Name = "rdo二次竞价";
            this.rdo二次竞价.Size = new System.Drawing.Size(71, 16);
            this.rdo二次竞价.TabIndex = 7;
            this.rdo二次竞价.TabStop = true;
            this.rdo二次竞价.Text = "二次竞价";
            this.rdo二次竞价.UseVisualStyleBackColor = true;
            // 
            // rdo集体议事法
            // 
            this.rdo集体议事法.AutoSize = true;
            this.rdo集体议事法.BackColor = System.Drawing.Color.Transparent;
            this.rdo集体议事法.Location = new System.Drawing.Point(16, 242);
            this.rdo集体议事法.Name = "rdo集体议事法";
            this.rdo集体议事法.Size = new System.Drawing.Size(83, 16);
            this.rdo集体议事法.TabIndex = 9;
            this.rdo集体议事法.TabStop = true;
            this.rdo集体议事法.Text = "集体议事法";
            this.rdo集体议事法.UseVisualStyleBackColor = true;
            // 
            // txt具体规则
            // 
            this.txt具体规则.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt具体规则.Location = new System.Drawing.Point(102, 41);
            this.txt具体规则.Multiline = true;
            this.txt具体规则.Name = "txt具体规则";
            this.txt具体规则.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt具体规则.Size = new System.Drawing.Size(228, 29);
            this.txt具体规则.TabIndex = 8;
            this.txt具体规则.WaterColor = System.Drawing.Color.DarkGray;
            this.txt具体规则.WaterText = "";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(35, 49);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 7;
            this.label15.Text = "具体规则：";
            // 
            // rdo票决定标法2
            // 
            this.rdo票决定标法2.AutoSize = true;
            this.rdo票决定标法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决定标法2.Location = new System.Drawing.Point(16, 73);
            this.rdo票决定标法2.Name = "rdo票决定标法2";
            this.rdo票决定标法2.Size = new System.Drawing.Size(83, 16);
            this.rdo票决定标法2.TabIndex = 6;
            this.rdo票决定标法2.TabStop = true;
            this.rdo票决定标法2.Text = "票决定标法";
            this.rdo票决定标法2.UseVisualStyleBackColor = true;
            // 
            // txt其他定标方法2
            // 
            this.txt其他定标方法2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt其他定标方法2.Location = new System.Drawing.Point(35, 287);
            this.txt其他定标方法2.Multiline = true;
            this.txt其他定标方法2.Name = "txt其他定标方法2";
            this.txt其他定标方法2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt其他定标方法2.Size = new System.Drawing.Size(351, 44);
            this.txt其他定标方法2.TabIndex = 5;
            this.txt其他定标方法2.WaterColor = System.Drawing.Color.DarkGray;
            this.txt其他定标方法2.WaterText = "";
            // 
            // rdo其他定标方法2
            // 
            this.rdo其他定标方法2.AutoSize = true;
            this.rdo其他定标方法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo其他定标方法2.Location = new System.Drawing.Point(16, 263);
            this.rdo其他定标方法2.Name = "rdo其他定标方法2";
            this.rdo其他定标方法2.Size = new System.Drawing.Size(215, 16);
            this.rdo其他定标方法2.TabIndex = 2;
            this.rdo其他定标方法2.TabStop = true;
            this.rdo其他定标方法2.Text = "经建设行政主管部门批准的其他方法";
            this.rdo其他定标方法2.UseVisualStyleBackColor = true;
            // 
            // rdo票决抽签定标法
            // 
            this.rdo票决抽签定标法.AutoSize = true;
            this.rdo票决抽签定标法.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决抽签定标法.Location = new System.Drawing.Point(16, 220);
            this.rdo票决抽签定标法.Name = "rdo票决抽签定标法";
            this.rdo票决抽签定标法.Size = new System.Drawing.Size(107, 16);
            this.rdo票决抽签定标法.TabIndex = 1;
            this.rdo票决抽签定标法.TabStop = true;
            this.rdo票决抽签定标法.Text = "票决抽签定标法";
            this.rdo票决抽签定标法.UseVisualStyleBackColor = true;
            // 
            // rdo价格竞争定标法
            // 
            this.rdo价格竞争定标法.AutoSize = true;
            this.rdo价格竞争定标法.BackColor = System.Drawing.Color.Transparent;
            this.rdo价格竞争定标法.Location = new System.Drawing.Point(16, 20);
            this.rdo价格竞争定标法.Name = "rdo价格竞争定标法";
            this.rdo价格竞争定标法.Size = new System.Drawing.Size(107, 16);
            this.rdo价格竞争定标法.TabIndex = 0;
            this.rdo价格竞争定标法.TabStop = true;
            this.rdo价格竞争定标法.Text = "价格竞争定标法";
            this.rdo价格竞争定标法.UseVisualStyleBackColor = true;
            // 
            // grp评标参数设置2
            // 
            this.grp评标参数设置2.Controls.Add(this.panel1);
            this.grp评标参数设置2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp评标参数设置2.Location = new System.Drawing.Point(0, 111);
            this.grp评标参数设置2.Margin = new System.Windows.Forms.Padding(0);
            this.grp评标参数设置2.Name = "grp评标参数设置2";
            this.grp评标参数设置2.Radius = 10;
            this.grp评标参数设置2.Size = new System.Drawing.Size(394, 139);
            this.grp评标参数设置2.TabIndex = 3;
            this.grp评标参数设置2.TabStop = false;
            this.grp评标参数设置2.Text = "评标参数设置";
            this.grp评标参数设置2.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.grp评标参数设置2.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txt技术标价格折算比例2);
            this.panel1.Controls.Add(this.txt资信标价格折算比例2);
            this.panel1.Controls.Add(this.txt技术性能最大偏离数量2);
            this.panel1.Controls.Add(this.txt资信合同最大偏离数量2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(388, 119);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(38, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(209, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "注：增幅一般为0.5%，最高不得超过1%";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(202, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "%";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(202, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "%";
            // 
            // txt技术标价格折算比例2
            // 
            this.txt技术标价格折算比例2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt技术标价格折算比例2.Location = new System.Drawing.Point(159, 74);
            this.txt技术标价格折算比例2.Name = "txt技术标价格折算比例2";
            this.txt技术标价格折算比例2.Size = new System.Drawing.Size(40, 21);
            this.txt技术标价格折算比例2.TabIndex = 7;
            this.txt技术标价格折算比例2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt技术标价格折算比例2.WaterColor = System.Drawing.Color.DarkGray;
            this.txt技术标价格折算比例2.WaterText = "";
            // 
            // txt资信标价格折算比例2
            // 
            this.txt资信标价格折算比例2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt资信标价格折算比例2.Location = new System.Drawing.Point(159, 50);
            this.txt资信标价格折算比例2.Name = "txt资信标价格折算比例2";
            this.txt资信标价格折算比例2.Size = new System.Drawing.Size(40, 21);
            this.txt资信标价格折算比例2.TabIndex = 6;
            this.txt资信标价格折算比例2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt资信标价格折算比例2.WaterColor = System.Drawing.Color.DarkGray;
            this.txt资信标价格折算比例2.WaterText = "";
            // 
            // txt技术性能最大偏离数量2
            // 
            this.txt技术性能最大偏离数量2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt技术性能最大偏离数量2.Location = new System.Drawing.Point(159, 26);
            this.txt技术性能最大偏离数量2.Name = "txt技术性能最大偏离数量2";
            this.txt技术性能最大偏离数量2.Size = new System.Drawing.Size(40, 21);
            this.txt技术性能最大偏离数量2.TabIndex = 5;
            this.txt技术性能最大偏离数量2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt技术性能最大偏离数量2.WaterColor = System.Drawing.Color.DarkGray;
            this.txt技术性能最大偏离数量2.WaterText = "";
            // 
            // txt资信合同最大偏离数量2
            // 
            this.txt资信合同最大偏离数量2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt资信合同最大偏离数量2.Location = new System.Drawing.Point(159, 2);
            this.txt资信合同最大偏离数量2.Name = "txt资信合同最大偏离数量2";
            this.txt资信合同最大偏离数量2.Size = new System.Drawing.Size(40, 21);
            this.txt资信合同最大偏离数量2.TabIndex = 4;
            this.txt资信合同最大偏离数量2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt资信合同最大偏离数量2.WaterColor = System.Drawing.Color.DarkGray;
            this.txt资信合同最大偏离数量2.WaterText = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "技术标价格折算比例：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(36, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "资信标价格折算比例：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(48, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 12);
            this.label8.TabIndex = 1;
            this.label8.Text = "技术性能偏离数量：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(24, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(137, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "资信标、合同偏离数量：";
            // 
            // grp评标方法2
            // 
            this.grp评标方法2.Controls.Add(this.txt其他评标方法2);
            this.grp评标方法2.Controls.Add(this.rdo其他评标方法2);
            this.grp评标方法2.Controls.Add(this.rdo定性评审法2);
            this.grp评标方法2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp评标方法2.Location = new System.Drawing.Point(0, 0);
            this.grp评标方法2.Margin = new System.Windows.Forms.Padding(0);
            this.grp评标方法2.Name = "grp评标方法2";
            this.grp评标方法2.Radius = 10;
            this.grp评标方法2.Size = new System.Drawing.Size(394, 111);
            this.grp评标方法2.TabIndex = 2;
            this.grp评标方法2.TabStop = false;
            this.grp评标方法2.Text = "评标方法";
            this.grp评标方法2.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // txt其他评标方法2
            // 
            this.txt其他评标方法2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt其他评标方法2.Location = new System.Drawing.Point(35, 84);
            this.txt其他评标方法2.Name = "txt其他评标方法2";
            this.txt其他评标方法2.Size = new System.Drawing.Size(351, 21);
            this.txt其他评标方法2.TabIndex = 4;
            this.txt其他评标方法2.WaterColor = System.Drawing.Color.DarkGray;
            this.txt其他评标方法2.WaterText = "";
            // 
            // rdo其他评标方法2
            // 
            this.rdo其他评标方法2.AutoSize = true;
            this.rdo其他评标方法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo其他评标方法2.Location = new System.Drawing.Point(16, 59);
            this.rdo其他评标方法2.Name = "rdo其他评标方法2";
            this.rdo其他评标方法2.Size = new System.Drawing.Size(215, 16);
            this.rdo其他评标方法2.TabIndex = 3;
            this.rdo其他评标方法2.TabStop = true;
            this.rdo其他评标方法2.Text = "经建设行政主管部门批准的其他方法";
            this.rdo其他评标方法2.UseVisualStyleBackColor = true;
            // 
            // rdo定性评审法2
            // 
            this.rdo定性评审法2.AutoSize = true;
            this.rdo定性评审法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo定性评审法2.Location = new System.Drawing.Point(16, 29);
            this.rdo定性评审法2.Name = "rdo定性评审法2";
            this.rdo定性评审法2.Size = new System.Drawing.Size(83, 16);
            this.rdo定性评审法2.TabIndex = 2;
            this.rdo定性评审法2.TabStop = true;
            this.rdo定性评审法2.Text = "定性评审法";
            this.rdo定性评审法2.UseVisualStyleBackColor = true;
            // 
            // pnlOld
            // 
            this.pnlOld.Controls.Add(this.grp定标方法);
            this.pnlOld.Controls.Add(this.grp评标参数设置);
            this.pnlOld.Controls.Add(this.grp评标方法);
            this.pnlOld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOld.Location = new System.Drawing.Point(0, 0);
            this.pnlOld.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOld.Name = "pnlOld";
            this.pnlOld.Size = new System.Drawing.Size(394, 600);
            this.pnlOld.TabIndex = 0;
            // 
            // grp定标方法
            // 
            this.grp定标方法.Controls.Add(this.rdo票决定标法);
            this.grp定标方法.Controls.Add(this.txt其他定标方法);
            this.grp定标方法.Controls.Add(this.rdo其他定标方法);
            this.grp定标方法.Controls.Add(this.rdo票决抽签法);
            this.grp定标方法.Controls.Add(this.rdo先评后抽法);
            this.grp定标方法.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp定标方法.Location = new System.Drawing.Point(0, 250);
            this.grp定标方法.Name = "grp定标方法";
            this.grp定标方法.Radius = 10;
            this.grp定标方法.Size = new System.Drawing.Size(394, 229);
            this.grp定标方法.TabIndex = 2;
            this.grp定标方法.TabStop = false;
            this.grp定标方法.Text = "定标方法";
            this.grp定标方法.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // rdo票决定标法
            // 
            this.rdo票决定标法.AutoSize = true;
            this.rdo票决定标法.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决定标法.Location = new System.Drawing.Point(16, 72);
            this.rdo票决定标法.Name = "rdo票决定标法";
            this.rdo票决定标法.Size = new System.Drawing.Size(83, 16);
            this.rdo票决定标法.TabIndex = 6;
            this.rdo票决定标法.TabStop = true;
            this.rdo票决定标法.Text = "票决定标法";
            this.rdo票决定标法.UseVisualStyleBackColor = true;
            // 
            // txt其他定标方法
            // 
            this.txt其他定标方法.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt其他定标方法.Location = new System.Drawing.Point(35, 119);
            this.txt其他定标方法.Multiline = true;
            this.txt其他定标方法.Name = "txt其他定标方法";
            this.txt其他定标方法.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt其他定标方法.Size = new System.Drawing.Size(351, 104);
            this.txt其他定标方法.TabIndex = 5;
            this.txt其他定标方法.WaterColor = System.Drawing.Color.DarkGray;
            this.txt其他定标方法.WaterText = "";
            // 
            // rdo其他定标方法
            // 
            this.rdo其他定标方法.AutoSize = true;
            this.rdo其他定标方法.BackColor = System.Drawing.Color.Transparent;
            this.rdo其他定标方法.Location = new System.Drawing.Point(16, 95);
            this.rdo其他定标方法.Name = "rdo其他定标方法";
            this.rdo其他定标方法.Size = new System.Drawing.Size(215, 16);
            this.rdo其他定标方法.TabIndex = 2;
            this.rdo其他定标方法.TabStop = true;
            this.rdo其他定标方法.Text = "经建设行政主管部门批准的其他方法";
            this.rdo其他定标方法.UseVisualStyleBackColor = true;
            // 
            // rdo票决抽签法
            // 
            this.rdo票决抽签法.AutoSize = true;
            this.rdo票决抽签法.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决抽签法.Location = new System.Drawing.Point(16, 49);
            this.rdo票决抽签法.Name = "rdo票决抽签法";
            this.rdo票决抽签法.Size = new System.Drawing.Size(83, 16);
            this.rdo票决抽签法.TabIndex = 1;
            this.rdo票决抽签法.TabStop = true;
            this.rdo票决抽签法.Text = "票决抽签法";
            this.rdo票决抽签法.UseVisualStyleBackColor = true;
            // 
            // rdo先评后抽法
            // 
            this.rdo先评后抽法.AutoSize = true;
            this.rdo先评后抽法.BackColor = System.Drawing.Color.Transparent;
            this.rdo先评后抽法.Location = new System.Drawing.Point(16, 26);
            this.rdo先评后抽法.Name = "rdo先评后抽法";
            this.rdo先评后抽法.Size = new System.Drawing.Size(83, 16);
            this.rdo先评后抽法.TabIndex = 0;
            this.rdo先评后抽法.TabStop = true;
            this.rdo先评后抽法.Text = "先评后抽法";
            this.rdo先评后抽法.UseVisualStyleBackColor = true;
            // 
            // grp评标参数设置
            // 
            this.grp评标参数设置.Controls.Add(this.pnl经评审的最低投标价法);
            this.grp评标参数设置.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp评标参数设置.Location = new System.Drawing.Point(0, 111);
            this.grp评标参数设置.Margin = new System.Windows.Forms.Padding(0);
            this.grp评标参数设置.Name = "grp评标参数设置";
            this.grp评标参数设置.Radius = 10;
            this.grp评标参数设置.Size = new System.Drawing.Size(394, 139);
            this.grp评标参数设置.TabIndex = 0;
            this.grp评标参数设置.TabStop = false;
            this.grp评标参数设置.Text = "评标参数设置";
            this.grp评标参数设置.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.grp评标参数设置.Visible = false;
            // 
            // pnl经评审的最低投标价法
            // 
            this.pnl经评审的最低投标价法.Controls.Add(this.lbl注);
            this.pnl经评审的最低投标价法.Controls.Add(this.label6);
            this.pnl经评审的最低投标价法.Controls.Add(this.label5);
            this.pnl经评审的最低投标价法.Controls.Add(this.txt技术标价格折算比例);
            this.pnl经评审的最低投标价法.Controls.Add(this.txt资信标价格折算比例);
            this.pnl经评审的最低投标价法.Controls.Add(this.txt技术性能最大偏离数量);
            this.pnl经评审的最低投标价法.Controls.Add(this.txt资信合同最大偏离数量);
            this.pnl经评审的最低投标价法.Controls.Add(this.lbl技术标价格折算比例);
            this.pnl经评审的最低投标价法.Controls.Add(this.lbl资信标价格折算比例);
            this.pnl经评审的最低投标价法.Controls.Add(this.lbl技术性能最大偏离数量);
            this.pnl经评审的最低投标价法.Controls.Add(this.lbl资信合同最大偏离数量);
            this.pnl经评审的最低投标价法.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl经评审的最低投标价法.Location = new System.Drawing.Point(3, 17);
            this.pnl经评审的最低投标价法.Margin = new System.Windows.Forms.Padding(0);
            this.pnl经评审的最低投标价法.Name = "pnl经评审的最低投标价法";
            this.pnl经评审的最低投标价法.Size = new System.Drawing.Size(388, 119);
            this.pnl经评审的最低投标价法.TabIndex = 0;
            // 
            // lbl注
            // 
            this.lbl注.AutoSize = true;
            this.lbl注.ForeColor = System.Drawing.Color.Red;
            this.lbl注.Location = new System.Drawing.Point(38, 101);
            this.lbl注.Name = "lbl注";
            this.lbl注.Size = new System.Drawing.Size(209, 12);
            this.lbl注.TabIndex = 10;
            this.lbl注.Text = "注：增幅一般为0.5%，最高不得超过1%";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(202, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "%";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(202, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "%";
            // 
            // txt技术标价格折算比例
            // 
            this.txt技术标价格折算比例.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt技术标价格折算比例.Location = new System.Drawing.Point(159, 74);
            this.txt技术标价格折算比例.Name = "txt技术标价格折算比例";
            this.txt技术标价格折算比例.Size = new System.Drawing.Size(40, 21);
            this.txt技术标价格折算比例.TabIndex = 7;
            this.txt技术标价格折算比例.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt技术标价格折算比例.WaterColor = System.Drawing.Color.DarkGray;
            this.txt技术标价格折算比例.WaterText = "";
            // 
            // txt资信标价格折算比例
            // 
            this.txt资信标价格折算比例.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt资信标价格折算比例.Location = new System.Drawing.Point(159, 50);
            this.txt资信标价格折算比例.Name = "txt资信标价格折算比例";
            this.txt资信标价格折算比例.Size = new System.Drawing.Size(40, 21);
            this.txt资信标价格折算比例.TabIndex = 6;
            this.txt资信标价格折算比例.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt资信标价格折算比例.WaterColor = System.Drawing.Color.DarkGray;
            this.txt资信标价格折算比例.WaterText = "";
            // 
            // txt技术性能最大偏离数量
            // 
            this.txt技术性能最大偏离数量.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt技术性能最大偏离数量.Location = new System.Drawing.Point(159, 26);
            this.txt技术性能最大偏离数量.Name = "txt技术性能最大偏离数量";
            this.txt技术性能最大偏离数量.Size = new System.Drawing.Size(40, 21);
            this.txt技术性能最大偏离数量.TabIndex = 5;
            this.txt技术性能最大偏离数量.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt技术性能最大偏离数量.WaterColor = System.Drawing.Color.DarkGray;
            this.txt技术性能最大偏离数量.WaterText = "";
            // 
            // txt资信合同最大偏离数量
            // 
            this.txt资信合同最大偏离数量.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt资信合同最大偏离数量.Location = new System.Drawing.Point(159, 2);
            this.txt资信合同最大偏离数量.Name = "txt资信合同最大偏离数量";
            this.txt资信合同最大偏离数量.Size = new System.Drawing.Size(40, 21);
            this.txt资信合同最大偏离数量.TabIndex = 4;
            this.txt资信合同最大偏离数量.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt资信合同最大偏离数量.WaterColor = System.Drawing.Color.DarkGray;
            this.txt资信合同最大偏离数量.WaterText = "";
            // 
            // lbl技术标价格折算比例
            // 
            this.lbl技术标价格折算比例.AutoSize = true;
            this.lbl技术标价格折算比例.Location = new System.Drawing.Point(36, 78);
            this.lbl技术标价格折算比例.Name = "lbl技术标价格折算比例";
            this.lbl技术标价格折算比例.Size = new System.Drawing.Size(125, 12);
            this.lbl技术标价格折算比例.TabIndex = 3;
            this.lbl技术标价格折算比例.Text = "技术标价格折算比例：";
            // 
            // lbl资信标价格折算比例
            // 
            this.lbl资信标价格折算比例.AutoSize = true;
            this.lbl资信标价格折算比例.Location = new System.Drawing.Point(36, 54);
            this.lbl资信标价格折算比例.Name = "lbl资信标价格折算比例";
            this.lbl资信标价格折算比例.Size = new System.Drawing.Size(125, 12);
            this.lbl资信标价格折算比例.TabIndex = 2;
            this.lbl资信标价格折算比例.Text = "资信标价格折算比例：";
            // 
            // lbl技术性能最大偏离数量
            // 
            this.lbl技术性能最大偏离数量.AutoSize = true;
            this.lbl技术性能最大偏离数量.Location = new System.Drawing.Point(48, 30);
            this.lbl技术性能最大偏离数量.Name = "lbl技术性能最大偏离数量";
            this.lbl技术性能最大偏离数量.Size = new System.Drawing.Size(113, 12);
            this.lbl技术性能最大偏离数量.TabIndex = 1;
            this.lbl技术性能最大偏离数量.Text = "技术性能偏离数量：";
            // 
            // lbl资信合同最大偏离数量
            // 
            this.lbl资信合同最大偏离数量.AutoSize = true;
            this.lbl资信合同最大偏离数量.Location = new System.Drawing.Point(24, 6);
            this.lbl资信合同最大偏离数量.Name = "lbl资信合同最大偏离数量";
            this.lbl资信合同最大偏离数量.Size = new System.Drawing.Size(137, 12);
            this.lbl资信合同最大偏离数量.TabIndex = 0;
            this.lbl资信合同最大偏离数量.Text = "资信标、合同偏离数量：";
            // 
            // grp评标方法
            // 
            this.grp评标方法.Controls.Add(this.txt其他评标方法);
            this.grp评标方法.Controls.Add(this.rdo其他评标方法);
            this.grp评标方法.Controls.Add(this.rdo定性评审法);
            this.grp评标方法.Controls.Add(this.rdo经评审的最低投标价法);
            this.grp评标方法.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp评标方法.Location = new System.Drawing.Point(0, 0);
            this.grp评标方法.Margin = new System.Windows.Forms.Padding(0);
            this.grp评标方法.Name = "grp评标方法";
            this.grp评标方法.Radius = 10;
            this.grp评标方法.Size = new System.Drawing.Size(394, 111);
            this.grp评标方法.TabIndex = 1;
            this.grp评标方法.TabStop = false;
            this.grp评标方法.Text = "评标方法";
            this.grp评标方法.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // txt其他评标方法
            // 
            this.txt其他评标方法.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt其他评标方法.Location = new System.Drawing.Point(35, 84);
            this.txt其他评标方法.Name = "txt其他评标方法";
            this.txt其他评标方法.Size = new System.Drawing.Size(351, 21);
            this.txt其他评标方法.TabIndex = 4;
            this.txt其他评标方法.WaterColor = System.Drawing.Color.DarkGray;
            this.txt其他评标方法.WaterText = "";
            // 
            // rdo其他评标方法
            // 
            this.rdo其他评标方法.AutoSize = true;
            this.rdo其他评标方法.BackColor = System.Drawing.Color.Transparent;
            this.rdo其他评标方法.Location = new System.Drawing.Point(16, 63);
            this.rdo其他评标方法.Name = "rdo其他评标方法";
            this.rdo其他评标方法.Size = new System.Drawing.Size(215, 16);
            this.rdo其他评标方法.TabIndex = 3;
            this.rdo其他评标方法.TabStop = true;
            this.rdo其他评标方法.Text = "经建设行政主管部门批准的其他方法";
            this.rdo其他评标方法.UseVisualStyleBackColor = true;
            // 
            // rdo定性评审法
            // 
            this.rdo定性评审法.AutoSize = true;
            this.rdo定性评审法.BackColor = System.Drawing.Color.Transparent;
            this.rdo定性评审法.Location = new System.Drawing.Point(16, 41);
            this.rdo定性评审法.Name = "rdo定性评审法";
            this.rdo定性评审法.Size = new System.Drawing.Size(83, 16);
            this.rdo定性评审法.TabIndex = 2;
            this.rdo定性评审法.TabStop = true;
            this.rdo定性评审法.Text = "定性评审法";
            this.rdo定性评审法.UseVisualStyleBackColor = true;
            // 
            // rdo经评审的最低投标价法
            // 
            this.rdo经评审的最低投标价法.AutoSize = true;
            this.rdo经评审的最低投标价法.BackColor = System.Drawing.Color.Transparent;
            this.rdo经评审的最低投标价法.Location = new System.Drawing.Point(16, 19);
            this.rdo经评审的最低投标价法.Name = "rdo经评审的最低投标价法";
            this.rdo经评审的最低投标价法.Size = new System.Drawing.Size(143, 16);
            this.rdo经评审的最低投标价法.TabIndex = 1;
            this.rdo经评审的最低投标价法.TabStop = true;
            this.rdo经评审的最低投标价法.Text = "经评审的最低投标价法";
            this.rdo经评审的最低投标价法.UseVisualStyleBackColor = true;
            // 
            // ProjectInfoUCtl_HW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_HW";
            this.Size = new System.Drawing.Size(898, 600);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.pnlNew.ResumeLayout(false);
            this.grp定标方法2.ResumeLayout(false);
            this.grp定标方法2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grp评标参数设置2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grp评标方法2.ResumeLayout(false);
            this.grp评标方法2.PerformLayout();
            this.pnlOld.ResumeLayout(false);
            this.grp定标方法.ResumeLayout(false);
            this.grp定标方法.PerformLayout();
            this.grp评标参数设置.ResumeLayout(false);
            this.pnl经评审的最低投标价法.ResumeLayout(false);
            this.pnl经评审的最低投标价法.PerformLayout();
            this.grp评标方法.ResumeLayout(false);
            this.grp评标方法.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private MideVan.Common.PropertyGridEx pgProjectInfo;
        private MideVan.Windows.Forms.GroupBoxEx grp评标方法;
        private MideVan.Windows.Forms.RadioButtonEx rdo其他评标方法;
        private MideVan.Windows.Forms.RadioButtonEx rdo定性评审法;
        private MideVan.Windows.Forms.RadioButtonEx rdo经评审的最低投标价法;
        private MideVan.Windows.Forms.GroupBoxEx grp评标参数设置;
        private System.Windows.Forms.Panel pnl经评审的最低投标价法;
        private System.Windows.Forms.Label lbl资信合同最大偏离数量;
        private System.Windows.Forms.Label lbl技术标价格折算比例;
        private System.Windows.Forms.Label lbl资信标价格折算比例;
        private System.Windows.Forms.Label lbl技术性能最大偏离数量;
        private MideVan.Windows.Forms.TextBoxBaseEx txt技术标价格折算比例;
        private MideVan.Windows.Forms.TextBoxBaseEx txt资信标价格折算比例;
        private MideVan.Windows.Forms.TextBoxBaseEx txt技术性能最大偏离数量;
        private MideVan.Windows.Forms.TextBoxBaseEx txt资信合同最大偏离数量;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl注;
        private MideVan.Windows.Forms.GroupBoxEx grp定标方法;
        private MideVan.Windows.Forms.TextBoxBaseEx txt其他评标方法;
        private MideVan.Windows.Forms.RadioButtonEx rdo其他定标方法;
        private MideVan.Windows.Forms.RadioButtonEx rdo票决抽签法;
        private MideVan.Windows.Forms.RadioButtonEx rdo先评后抽法;
        private MideVan.Windows.Forms.TextBoxBaseEx txt其他定标方法;
        private MideVan.Windows.Forms.RadioButtonEx rdo票决定标法;
        private System.Windows.Forms.Panel pnlNew;
        private System.Windows.Forms.Panel pnlOld;
        private MideVan.Windows.Forms.GroupBoxEx grp定标方法2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private MideVan.Windows.Forms.TextBoxBaseEx txt二次竞价票决数;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private MideVan.Windows.Forms.TextBoxBaseEx txt其它;
        private MideVan.Windows.Forms.RadioButtonEx rdo其它;
        private MideVan.Windows.Forms.RadioButtonEx rdo综合考虑;
        private MideVan.Windows.Forms.RadioButtonEx rdo二次竞价;
        private MideVan.Windows.Forms.RadioButtonEx rdo集体议事法;
        private MideVan.Windows.Forms.TextBoxBaseEx txt具体规则;
        private System.Windows.Forms.Label label15;
        private MideVan.Windows.Forms.RadioButtonEx rdo票决定标法2;
        private MideVan.Windows.Forms.TextBoxBaseEx txt其他定标方法2;
        private MideVan.Windows.Forms.RadioButtonEx rdo其他定标方法2;
        private MideVan.Windows.Forms.RadioButtonEx rdo票决抽签定标法;
        private MideVan.Windows.Forms.RadioButtonEx rdo价格竞争定标法;
        private MideVan.Windows.Forms.GroupBoxEx grp评标参数设置2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private MideVan.Windows.Forms.TextBoxBaseEx txt技术标价格折算比例2;
        private MideVan.Windows.Forms.TextBoxBaseEx txt资信标价格折算比例2;
        private MideVan.Windows.Forms.TextBoxBaseEx txt技术性能最大偏离数量2;
        private MideVan.Windows.Forms.TextBoxBaseEx txt资信合同最大偏离数量2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private MideVan.Windows.Forms.GroupBoxEx grp评标方法2;
        private MideVan.Windows.Forms.TextBoxBaseEx txt其他评标方法2;
        private MideVan.Windows.Forms.RadioButtonEx rdo其他评标方法2;
        private MideVan.Windows.Forms.RadioButtonEx rdo定性评审法2;
    }
}
