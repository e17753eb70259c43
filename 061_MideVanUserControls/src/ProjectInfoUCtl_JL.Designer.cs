namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    partial class ProjectInfoUCtl_JL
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.pgProjectInfo = new MideVan.Common.PropertyGridEx();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnlNew231 = new System.Windows.Forms.Panel();
            this.pnlNew = new System.Windows.Forms.Panel();
            this.grp定标方法2 = new MideVan.Windows.Forms.GroupBoxEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdo票决抽签定标法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdo一次票决法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo逐轮票决法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo其他定标法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo价格竞争定标法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo票决定标法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo集体议事法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txt其他定标方法2 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.rdo其他定标方法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo抽签定标2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp评标方法2 = new MideVan.Windows.Forms.GroupBoxEx();
            this.rdo其他方法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo定性评审法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.pnl211 = new System.Windows.Forms.Panel();
            this.grp定标方法211 = new MideVan.Windows.Forms.GroupBoxEx();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rdo直接票决法211 = new MideVan.Windows.Forms.RadioButtonEx();
            this.label6 = new System.Windows.Forms.Label();
            this.rdo票决抽签法211 = new MideVan.Windows.Forms.RadioButtonEx();
            this.txt票决参数2 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt票决参数1 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.rdo其他定标法211 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo价格竞争定标法211 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo票决定标法211 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo集体议事法211 = new MideVan.Windows.Forms.RadioButtonEx();
            this.panel6 = new System.Windows.Forms.Panel();
            this.textBoxBaseEx1 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.radioButtonEx5 = new MideVan.Windows.Forms.RadioButtonEx();
            this.radioButtonEx6 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp评标方法211 = new MideVan.Windows.Forms.GroupBoxEx();
            this.rdo其他方法211 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo定性评审法211 = new MideVan.Windows.Forms.RadioButtonEx();
            this.pnlOld = new System.Windows.Forms.Panel();
            this.grp其他参数 = new MideVan.Windows.Forms.GroupBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt评标委员组成人员数量 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.label1 = new System.Windows.Forms.Label();
            this.txt工程概算投资额 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.txt施工阶段监理酬金基准价 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.lbl工程概算投资额 = new System.Windows.Forms.Label();
            this.lbl评标委员组成人员数量 = new System.Windows.Forms.Label();
            this.lbl施工阶段监理酬金基准价 = new System.Windows.Forms.Label();
            this.chk是否进行投标答辩 = new MideVan.Windows.Forms.CheckBoxEx();
            this.grp定标方法 = new MideVan.Windows.Forms.GroupBoxEx();
            this.pnl其他方法 = new System.Windows.Forms.Panel();
            this.txt其他定标方法 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.rdo其他定标方法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo抽签定标 = new MideVan.Windows.Forms.RadioButtonEx();
            this.pnl定性评审法 = new System.Windows.Forms.Panel();
            this.grp票决方法 = new MideVan.Windows.Forms.GroupBoxEx();
            this.pnl抽签数量 = new System.Windows.Forms.Panel();
            this.txt抽签数量 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.lblElector = new System.Windows.Forms.Label();
            this.rdo直接票决法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo票决抽签法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo逐轮票决法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo先评后抽法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo先评后定法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp评标方法 = new MideVan.Windows.Forms.GroupBoxEx();
            this.rdo其他方法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo定性评审法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp定标方法3 = new MideVan.Windows.Forms.GroupBoxEx();
            this.panel7 = new System.Windows.Forms.Panel();
            this.rdo票决抽签定标法3 = new MideVan.Windows.Forms.RadioButtonEx();
            this.panel8 = new System.Windows.Forms.Panel();
            this.rdo直接票决定标法3 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo逐轮票决定标法3 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo其他定标法3 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo价格竞争定标法3 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo票决定标法3 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo集体议事法3 = new MideVan.Windows.Forms.RadioButtonEx();
            this.panel9 = new System.Windows.Forms.Panel();
            this.textBoxBaseEx2 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.radioButtonEx10 = new MideVan.Windows.Forms.RadioButtonEx();
            this.radioButtonEx11 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp评标方法3 = new MideVan.Windows.Forms.GroupBoxEx();
            this.rdo定性评审法3 = new MideVan.Windows.Forms.RadioButtonEx();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlNew231.SuspendLayout();
            this.pnlNew.SuspendLayout();
            this.grp定标方法2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.grp评标方法2.SuspendLayout();
            this.pnl211.SuspendLayout();
            this.grp定标方法211.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.grp评标方法211.SuspendLayout();
            this.pnlOld.SuspendLayout();
            this.grp其他参数.SuspendLayout();
            this.grp定标方法.SuspendLayout();
            this.pnl其他方法.SuspendLayout();
            this.pnl定性评审法.SuspendLayout();
            this.grp票决方法.SuspendLayout();
            this.pnl抽签数量.SuspendLayout();
            this.grp评标方法.SuspendLayout();
            this.grp定标方法3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.grp评标方法3.SuspendLayout();
            this.SuspendLayout();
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
            this.pgProjectInfo.Size = new System.Drawing.Size(456, 624);
            this.pgProjectInfo.TabIndex = 2;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.pgProjectInfo);
            this.splitContainer1.Panel2.Controls.Add(this.pnlNew231);
            this.splitContainer1.Panel2.Controls.Add(this.pnlNew);
            this.splitContainer1.Panel2.Controls.Add(this.pnl211);
            this.splitContainer1.Panel2.Controls.Add(this.pnlOld);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.splitContainer1.Size = new System.Drawing.Size(752, 624);
            this.splitContainer1.SplitterDistance = 456;
            this.splitContainer1.TabIndex = 1;
            // 
            // pnlNew231
            // 
            this.pnlNew231.Controls.Add(this.grp定标方法3);
            this.pnlNew231.Controls.Add(this.grp评标方法3);
            this.pnlNew231.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNew231.Location = new System.Drawing.Point(5, 0);
            this.pnlNew231.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNew231.Name = "pnlNew231";
            this.pnlNew231.Size = new System.Drawing.Size(287, 624);
            this.pnlNew231.TabIndex = 1;
            // 
            // pnlNew
            // 
            this.pnlNew.Controls.Add(this.grp定标方法2);
            this.pnlNew.Controls.Add(this.grp评标方法2);
            this.pnlNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNew.Location = new System.Drawing.Point(5, 0);
            this.pnlNew.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNew.Name = "pnlNew";
            this.pnlNew.Size = new System.Drawing.Size(287, 624);
            this.pnlNew.TabIndex = 1;
            // 
            // grp定标方法2
            // 
            this.grp定标方法2.BackColor = System.Drawing.SystemColors.Window;
            this.grp定标方法2.Controls.Add(this.panel1);
            this.grp定标方法2.Controls.Add(this.panel3);
            this.grp定标方法2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp定标方法2.Location = new System.Drawing.Point(0, 63);
            this.grp定标方法2.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.grp定标方法2.Name = "grp定标方法2";
            this.grp定标方法2.Radius = 10;
            this.grp定标方法2.Size = new System.Drawing.Size(287, 215);
            this.grp定标方法2.TabIndex = 7;
            this.grp定标方法2.TabStop = false;
            this.grp定标方法2.Text = "定标方法";
            this.grp定标方法2.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdo票决抽签定标法2);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.rdo其他定标法2);
            this.panel1.Controls.Add(this.rdo价格竞争定标法2);
            this.panel1.Controls.Add(this.rdo票决定标法2);
            this.panel1.Controls.Add(this.rdo集体议事法2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(281, 195);
            this.panel1.TabIndex = 5;
            // 
            // rdo票决抽签定标法2
            // 
            this.rdo票决抽签定标法2.AutoSize = true;
            this.rdo票决抽签定标法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决抽签定标法2.Location = new System.Drawing.Point(14, 87);
            this.rdo票决抽签定标法2.Name = "rdo票决抽签定标法2";
            this.rdo票决抽签定标法2.Size = new System.Drawing.Size(107, 16);
            this.rdo票决抽签定标法2.TabIndex = 15;
            this.rdo票决抽签定标法2.TabStop = true;
            this.rdo票决抽签定标法2.Text = "票决抽签定标法";
            this.rdo票决抽签定标法2.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdo一次票决法2);
            this.panel2.Controls.Add(this.rdo逐轮票决法2);
            this.panel2.Location = new System.Drawing.Point(32, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(246, 49);
            this.panel2.TabIndex = 14;
            // 
            // rdo一次票决法2
            // 
            this.rdo一次票决法2.AutoSize = true;
            this.rdo一次票决法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo一次票决法2.Location = new System.Drawing.Point(12, 6);
            this.rdo一次票决法2.Name = "rdo一次票决法2";
            this.rdo一次票决法2.Size = new System.Drawing.Size(83, 16);
            this.rdo一次票决法2.TabIndex = 2;
            this.rdo一次票决法2.TabStop = true;
            this.rdo一次票决法2.Text = "一次票决法";
            this.rdo一次票决法2.UseVisualStyleBackColor = true;
            // 
            // rdo逐轮票决法2
            // 
            this.rdo逐轮票决法2.AutoSize = true;
            this.rdo逐轮票决法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo逐轮票决法2.Location = new System.Drawing.Point(12, 28);
            this.rdo逐轮票决法2.Name = "rdo逐轮票决法2";
            this.rdo逐轮票决法2.Size = new System.Drawing.Size(83, 16);
            this.rdo逐轮票决法2.TabIndex = 4;
            this.rdo逐轮票决法2.TabStop = true;
            this.rdo逐轮票决法2.Text = "逐轮票决法";
            this.rdo逐轮票决法2.UseVisualStyleBackColor = true;
            // 
            // rdo其他定标法2
            // 
            this.rdo其他定标法2.AutoSize = true;
            this.rdo其他定标法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo其他定标法2.Location = new System.Drawing.Point(14, 156);
            this.rdo其他定标法2.Name = "rdo其他定标法2";
            this.rdo其他定标法2.Size = new System.Drawing.Size(83, 16);
            this.rdo其他定标法2.TabIndex = 5;
            this.rdo其他定标法2.TabStop = true;
            this.rdo其他定标法2.Text = "其他定标法";
            this.rdo其他定标法2.UseVisualStyleBackColor = true;
            // 
            // rdo价格竞争定标法2
            // 
            this.rdo价格竞争定标法2.AutoSize = true;
            this.rdo价格竞争定标法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo价格竞争定标法2.Location = new System.Drawing.Point(14, 133);
            this.rdo价格竞争定标法2.Name = "rdo价格竞争定标法2";
            this.rdo价格竞争定标法2.Size = new System.Drawing.Size(83, 16);
            this.rdo价格竞争定标法2.TabIndex = 3;
            this.rdo价格竞争定标法2.TabStop = true;
            this.rdo价格竞争定标法2.Text = "价格竞争法";
            this.rdo价格竞争定标法2.UseVisualStyleBackColor = true;
            // 
            // rdo票决定标法2
            // 
            this.rdo票决定标法2.AutoSize = true;
            this.rdo票决定标法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决定标法2.Location = new System.Drawing.Point(14, 10);
            this.rdo票决定标法2.Name = "rdo票决定标法2";
            this.rdo票决定标法2.Size = new System.Drawing.Size(83, 16);
            this.rdo票决定标法2.TabIndex = 0;
            this.rdo票决定标法2.TabStop = true;
            this.rdo票决定标法2.Text = "票决定标法";
            this.rdo票决定标法2.UseVisualStyleBackColor = true;
            // 
            // rdo集体议事法2
            // 
            this.rdo集体议事法2.AutoSize = true;
            this.rdo集体议事法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo集体议事法2.Location = new System.Drawing.Point(14, 111);
            this.rdo集体议事法2.Name = "rdo集体议事法2";
            this.rdo集体议事法2.Size = new System.Drawing.Size(83, 16);
            this.rdo集体议事法2.TabIndex = 1;
            this.rdo集体议事法2.TabStop = true;
            this.rdo集体议事法2.Text = "集体议事法";
            this.rdo集体议事法2.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txt其他定标方法2);
            this.panel3.Controls.Add(this.rdo其他定标方法2);
            this.panel3.Controls.Add(this.rdo抽签定标2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(281, 195);
            this.panel3.TabIndex = 5;
            // 
            // txt其他定标方法2
            // 
            this.txt其他定标方法2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt其他定标方法2.Location = new System.Drawing.Point(21, 36);
            this.txt其他定标方法2.Multiline = true;
            this.txt其他定标方法2.Name = "txt其他定标方法2";
            this.txt其他定标方法2.Size = new System.Drawing.Size(217, 67);
            this.txt其他定标方法2.TabIndex = 2;
            this.txt其他定标方法2.WaterColor = System.Drawing.Color.DarkGray;
            this.txt其他定标方法2.WaterText = "";
            // 
            // rdo其他定标方法2
            // 
            this.rdo其他定标方法2.AutoSize = true;
            this.rdo其他定标方法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo其他定标方法2.Location = new System.Drawing.Point(140, 10);
            this.rdo其他定标方法2.Name = "rdo其他定标方法2";
            this.rdo其他定标方法2.Size = new System.Drawing.Size(47, 16);
            this.rdo其他定标方法2.TabIndex = 1;
            this.rdo其他定标方法2.TabStop = true;
            this.rdo其他定标方法2.Text = "其他";
            this.rdo其他定标方法2.UseVisualStyleBackColor = true;
            // 
            // rdo抽签定标2
            // 
            this.rdo抽签定标2.AutoSize = true;
            this.rdo抽签定标2.BackColor = System.Drawing.Color.Transparent;
            this.rdo抽签定标2.Location = new System.Drawing.Point(14, 10);
            this.rdo抽签定标2.Name = "rdo抽签定标2";
            this.rdo抽签定标2.Size = new System.Drawing.Size(71, 16);
            this.rdo抽签定标2.TabIndex = 0;
            this.rdo抽签定标2.TabStop = true;
            this.rdo抽签定标2.Text = "抽签定标";
            this.rdo抽签定标2.UseVisualStyleBackColor = true;
            // 
            // grp评标方法2
            // 
            this.grp评标方法2.BackColor = System.Drawing.SystemColors.Window;
            this.grp评标方法2.Controls.Add(this.rdo其他方法2);
            this.grp评标方法2.Controls.Add(this.rdo定性评审法2);
            this.grp评标方法2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp评标方法2.Location = new System.Drawing.Point(0, 0);
            this.grp评标方法2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.grp评标方法2.Name = "grp评标方法2";
            this.grp评标方法2.Radius = 10;
            this.grp评标方法2.Size = new System.Drawing.Size(287, 63);
            this.grp评标方法2.TabIndex = 6;
            this.grp评标方法2.TabStop = false;
            this.grp评标方法2.Text = "评标方法";
            this.grp评标方法2.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // rdo其他方法2
            // 
            this.rdo其他方法2.AutoSize = true;
            this.rdo其他方法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo其他方法2.Location = new System.Drawing.Point(141, 29);
            this.rdo其他方法2.Name = "rdo其他方法2";
            this.rdo其他方法2.Size = new System.Drawing.Size(71, 16);
            this.rdo其他方法2.TabIndex = 4;
            this.rdo其他方法2.TabStop = true;
            this.rdo其他方法2.Text = "其他方法";
            this.rdo其他方法2.UseVisualStyleBackColor = true;
            this.rdo其他方法2.Visible = false;
            // 
            // rdo定性评审法2
            // 
            this.rdo定性评审法2.AutoSize = true;
            this.rdo定性评审法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo定性评审法2.Location = new System.Drawing.Point(17, 29);
            this.rdo定性评审法2.Name = "rdo定性评审法2";
            this.rdo定性评审法2.Size = new System.Drawing.Size(83, 16);
            this.rdo定性评审法2.TabIndex = 3;
            this.rdo定性评审法2.Text = "定性评审法";
            this.rdo定性评审法2.UseVisualStyleBackColor = true;
            // 
            // pnl211
            // 
            this.pnl211.Controls.Add(this.grp定标方法211);
            this.pnl211.Controls.Add(this.grp评标方法211);
            this.pnl211.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl211.Location = new System.Drawing.Point(5, 0);
            this.pnl211.Margin = new System.Windows.Forms.Padding(0);
            this.pnl211.Name = "pnl211";
            this.pnl211.Size = new System.Drawing.Size(287, 624);
            this.pnl211.TabIndex = 1;
            // 
            // grp定标方法211
            // 
            this.grp定标方法211.BackColor = System.Drawing.SystemColors.Window;
            this.grp定标方法211.Controls.Add(this.panel4);
            this.grp定标方法211.Controls.Add(this.panel6);
            this.grp定标方法211.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp定标方法211.Location = new System.Drawing.Point(0, 63);
            this.grp定标方法211.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.grp定标方法211.Name = "grp定标方法211";
            this.grp定标方法211.Radius = 10;
            this.grp定标方法211.Size = new System.Drawing.Size(287, 183);
            this.grp定标方法211.TabIndex = 9;
            this.grp定标方法211.TabStop = false;
            this.grp定标方法211.Text = "定标方法";
            this.grp定标方法211.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.rdo其他定标法211);
            this.panel4.Controls.Add(this.rdo价格竞争定标法211);
            this.panel4.Controls.Add(this.rdo票决定标法211);
            this.panel4.Controls.Add(this.rdo集体议事法211);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 17);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(281, 163);
            this.panel4.TabIndex = 5;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.rdo直接票决法211);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.rdo票决抽签法211);
            this.panel5.Controls.Add(this.txt票决参数2);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.txt票决参数1);
            this.panel5.Location = new System.Drawing.Point(32, 30);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(377, 49);
            this.panel5.TabIndex = 14;
            // 
            // rdo直接票决法211
            // 
            this.rdo直接票决法211.AutoSize = true;
            this.rdo直接票决法211.BackColor = System.Drawing.Color.Transparent;
            this.rdo直接票决法211.Location = new System.Drawing.Point(12, 6);
            this.rdo直接票决法211.Name = "rdo直接票决法211";
            this.rdo直接票决法211.Size = new System.Drawing.Size(83, 16);
            this.rdo直接票决法211.TabIndex = 2;
            this.rdo直接票决法211.TabStop = true;
            this.rdo直接票决法211.Text = "直接票决法";
            this.rdo直接票决法211.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(235, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "%抽签（不得少于3名）";
            // 
            // rdo票决抽签法211
            // 
            this.rdo票决抽签法211.AutoSize = true;
            this.rdo票决抽签法211.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决抽签法211.Location = new System.Drawing.Point(12, 28);
            this.rdo票决抽签法211.Name = "rdo票决抽签法211";
            this.rdo票决抽签法211.Size = new System.Drawing.Size(83, 16);
            this.rdo票决抽签法211.TabIndex = 4;
            this.rdo票决抽签法211.TabStop = true;
            this.rdo票决抽签法211.Text = "票决抽签法";
            this.rdo票决抽签法211.UseVisualStyleBackColor = true;
            // 
            // txt票决参数2
            // 
            this.txt票决参数2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt票决参数2.Location = new System.Drawing.Point(198, 24);
            this.txt票决参数2.Name = "txt票决参数2";
            this.txt票决参数2.Size = new System.Drawing.Size(34, 21);
            this.txt票决参数2.TabIndex = 12;
            this.txt票决参数2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt票决参数2.WaterColor = System.Drawing.Color.DarkGray;
            this.txt票决参数2.WaterText = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(98, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "选取";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(166, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "名或";
            // 
            // txt票决参数1
            // 
            this.txt票决参数1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt票决参数1.Location = new System.Drawing.Point(128, 24);
            this.txt票决参数1.Name = "txt票决参数1";
            this.txt票决参数1.Size = new System.Drawing.Size(34, 21);
            this.txt票决参数1.TabIndex = 10;
            this.txt票决参数1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt票决参数1.WaterColor = System.Drawing.Color.DarkGray;
            this.txt票决参数1.WaterText = "";
            // 
            // rdo其他定标法211
            // 
            this.rdo其他定标法211.AutoSize = true;
            this.rdo其他定标法211.BackColor = System.Drawing.Color.Transparent;
            this.rdo其他定标法211.Location = new System.Drawing.Point(14, 132);
            this.rdo其他定标法211.Name = "rdo其他定标法211";
            this.rdo其他定标法211.Size = new System.Drawing.Size(83, 16);
            this.rdo其他定标法211.TabIndex = 5;
            this.rdo其他定标法211.TabStop = true;
            this.rdo其他定标法211.Text = "其他定标法";
            this.rdo其他定标法211.UseVisualStyleBackColor = true;
            // 
            // rdo价格竞争定标法211
            // 
            this.rdo价格竞争定标法211.AutoSize = true;
            this.rdo价格竞争定标法211.BackColor = System.Drawing.Color.Transparent;
            this.rdo价格竞争定标法211.Location = new System.Drawing.Point(14, 109);
            this.rdo价格竞争定标法211.Name = "rdo价格竞争定标法211";
            this.rdo价格竞争定标法211.Size = new System.Drawing.Size(107, 16);
            this.rdo价格竞争定标法211.TabIndex = 3;
            this.rdo价格竞争定标法211.TabStop = true;
            this.rdo价格竞争定标法211.Text = "价格竞争定标法";
            this.rdo价格竞争定标法211.UseVisualStyleBackColor = true;
            // 
            // rdo票决定标法211
            // 
            this.rdo票决定标法211.AutoSize = true;
            this.rdo票决定标法211.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决定标法211.Location = new System.Drawing.Point(14, 10);
            this.rdo票决定标法211.Name = "rdo票决定标法211";
            this.rdo票决定标法211.Size = new System.Drawing.Size(83, 16);
            this.rdo票决定标法211.TabIndex = 0;
            this.rdo票决定标法211.TabStop = true;
            this.rdo票决定标法211.Text = "票决定标法";
            this.rdo票决定标法211.UseVisualStyleBackColor = true;
            // 
            // rdo集体议事法211
            // 
            this.rdo集体议事法211.AutoSize = true;
            this.rdo集体议事法211.BackColor = System.Drawing.Color.Transparent;
            this.rdo集体议事法211.Location = new System.Drawing.Point(14, 87);
            this.rdo集体议事法211.Name = "rdo集体议事法211";
            this.rdo集体议事法211.Size = new System.Drawing.Size(83, 16);
            this.rdo集体议事法211.TabIndex = 1;
            this.rdo集体议事法211.TabStop = true;
            this.rdo集体议事法211.Text = "集体议事法";
            this.rdo集体议事法211.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.textBoxBaseEx1);
            this.panel6.Controls.Add(this.radioButtonEx5);
            this.panel6.Controls.Add(this.radioButtonEx6);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(3, 17);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(281, 163);
            this.panel6.TabIndex = 5;
            // 
            // textBoxBaseEx1
            // 
            this.textBoxBaseEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxBaseEx1.Location = new System.Drawing.Point(21, 36);
            this.textBoxBaseEx1.Multiline = true;
            this.textBoxBaseEx1.Name = "textBoxBaseEx1";
            this.textBoxBaseEx1.Size = new System.Drawing.Size(217, 67);
            this.textBoxBaseEx1.TabIndex = 2;
            this.textBoxBaseEx1.WaterColor = System.Drawing.Color.DarkGray;
            this.textBoxBaseEx1.WaterText = "";
            // 
            // radioButtonEx5
            // 
            this.radioButtonEx5.AutoSize = true;
            this.radioButtonEx5.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonEx5.Location = new System.Drawing.Point(140, 10);
            this.radioButtonEx5.Name = "radioButtonEx5";
            this.radioButtonEx5.Size = new System.Drawing.Size(47, 16);
            this.radioButtonEx5.TabIndex = 1;
            this.radioButtonEx5.TabStop = true;
            this.radioButtonEx5.Text = "其他";
            this.radioButtonEx5.UseVisualStyleBackColor = true;
            // 
            // radioButtonEx6
            // 
            this.radioButtonEx6.AutoSize = true;
            this.radioButtonEx6.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonEx6.Location = new System.Drawing.Point(14, 10);
            this.radioButtonEx6.Name = "radioButtonEx6";
            this.radioButtonEx6.Size = new System.Drawing.Size(71, 16);
            this.radioButtonEx6.TabIndex = 0;
            this.radioButtonEx6.TabStop = true;
            this.radioButtonEx6.Text = "抽签定标";
            this.radioButtonEx6.UseVisualStyleBackColor = true;
            // 
            // grp评标方法211
            // 
            this.grp评标方法211.BackColor = System.Drawing.SystemColors.Window;
            this.grp评标方法211.Controls.Add(this.rdo其他方法211);
            this.grp评标方法211.Controls.Add(this.rdo定性评审法211);
            this.grp评标方法211.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp评标方法211.Location = new System.Drawing.Point(0, 0);
            this.grp评标方法211.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.grp评标方法211.Name = "grp评标方法211";
            this.grp评标方法211.Radius = 10;
            this.grp评标方法211.Size = new System.Drawing.Size(287, 63);
            this.grp评标方法211.TabIndex = 8;
            this.grp评标方法211.TabStop = false;
            this.grp评标方法211.Text = "评标方法";
            this.grp评标方法211.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // rdo其他方法211
            // 
            this.rdo其他方法211.AutoSize = true;
            this.rdo其他方法211.BackColor = System.Drawing.Color.Transparent;
            this.rdo其他方法211.Location = new System.Drawing.Point(141, 29);
            this.rdo其他方法211.Name = "rdo其他方法211";
            this.rdo其他方法211.Size = new System.Drawing.Size(71, 16);
            this.rdo其他方法211.TabIndex = 4;
            this.rdo其他方法211.TabStop = true;
            this.rdo其他方法211.Text = "其他方法";
            this.rdo其他方法211.UseVisualStyleBackColor = true;
            this.rdo其他方法211.Visible = false;
            // 
            // rdo定性评审法211
            // 
            this.rdo定性评审法211.AutoSize = true;
            this.rdo定性评审法211.BackColor = System.Drawing.Color.Transparent;
            this.rdo定性评审法211.Location = new System.Drawing.Point(17, 29);
            this.rdo定性评审法211.Name = "rdo定性评审法211";
            this.rdo定性评审法211.Size = new System.Drawing.Size(83, 16);
            this.rdo定性评审法211.TabIndex = 3;
            this.rdo定性评审法211.TabStop = true;
            this.rdo定性评审法211.Text = "定性评审法";
            this.rdo定性评审法211.UseVisualStyleBackColor = true;
            // 
            // pnlOld
            // 
            this.pnlOld.Controls.Add(this.grp其他参数);
            this.pnlOld.Controls.Add(this.grp定标方法);
            this.pnlOld.Controls.Add(this.grp评标方法);
            this.pnlOld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOld.Location = new System.Drawing.Point(5, 0);
            this.pnlOld.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOld.Name = "pnlOld";
            this.pnlOld.Size = new System.Drawing.Size(287, 624);
            this.pnlOld.TabIndex = 2;
            // 
            // grp其他参数
            // 
            this.grp其他参数.BackColor = System.Drawing.SystemColors.Window;
            this.grp其他参数.Controls.Add(this.label2);
            this.grp其他参数.Controls.Add(this.label3);
            this.grp其他参数.Controls.Add(this.txt评标委员组成人员数量);
            this.grp其他参数.Controls.Add(this.label1);
            this.grp其他参数.Controls.Add(this.txt工程概算投资额);
            this.grp其他参数.Controls.Add(this.txt施工阶段监理酬金基准价);
            this.grp其他参数.Controls.Add(this.lbl工程概算投资额);
            this.grp其他参数.Controls.Add(this.lbl评标委员组成人员数量);
            this.grp其他参数.Controls.Add(this.lbl施工阶段监理酬金基准价);
            this.grp其他参数.Controls.Add(this.chk是否进行投标答辩);
            this.grp其他参数.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp其他参数.Location = new System.Drawing.Point(0, 201);
            this.grp其他参数.Name = "grp其他参数";
            this.grp其他参数.Radius = 10;
            this.grp其他参数.Size = new System.Drawing.Size(287, 157);
            this.grp其他参数.TabIndex = 9;
            this.grp其他参数.TabStop = false;
            this.grp其他参数.Text = "其他参数";
            this.grp其他参数.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(205, 126);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "名";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(293, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "万元";
            // 
            // txt评标委员组成人员数量
            // 
            this.txt评标委员组成人员数量.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt评标委员组成人员数量.Location = new System.Drawing.Point(170, 121);
            this.txt评标委员组成人员数量.Name = "txt评标委员组成人员数量";
            this.txt评标委员组成人员数量.Size = new System.Drawing.Size(34, 21);
            this.txt评标委员组成人员数量.TabIndex = 0;
            this.txt评标委员组成人员数量.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt评标委员组成人员数量.WaterColor = System.Drawing.Color.DarkGray;
            this.txt评标委员组成人员数量.WaterText = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(292, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "万元";
            // 
            // txt工程概算投资额
            // 
            this.txt工程概算投资额.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt工程概算投资额.Location = new System.Drawing.Point(190, 88);
            this.txt工程概算投资额.Name = "txt工程概算投资额";
            this.txt工程概算投资额.Size = new System.Drawing.Size(102, 21);
            this.txt工程概算投资额.TabIndex = 0;
            this.txt工程概算投资额.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt工程概算投资额.WaterColor = System.Drawing.Color.DarkGray;
            this.txt工程概算投资额.WaterText = "";
            // 
            // txt施工阶段监理酬金基准价
            // 
            this.txt施工阶段监理酬金基准价.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt施工阶段监理酬金基准价.Location = new System.Drawing.Point(170, 56);
            this.txt施工阶段监理酬金基准价.Name = "txt施工阶段监理酬金基准价";
            this.txt施工阶段监理酬金基准价.Size = new System.Drawing.Size(122, 21);
            this.txt施工阶段监理酬金基准价.TabIndex = 0;
            this.txt施工阶段监理酬金基准价.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt施工阶段监理酬金基准价.WaterColor = System.Drawing.Color.DarkGray;
            this.txt施工阶段监理酬金基准价.WaterText = "";
            // 
            // lbl工程概算投资额
            // 
            this.lbl工程概算投资额.AutoSize = true;
            this.lbl工程概算投资额.Location = new System.Drawing.Point(22, 92);
            this.lbl工程概算投资额.Name = "lbl工程概算投资额";
            this.lbl工程概算投资额.Size = new System.Drawing.Size(173, 12);
            this.lbl工程概算投资额.TabIndex = 9;
            this.lbl工程概算投资额.Text = "施工阶段的监理酬金的计费额：";
            // 
            // lbl评标委员组成人员数量
            // 
            this.lbl评标委员组成人员数量.AutoSize = true;
            this.lbl评标委员组成人员数量.Location = new System.Drawing.Point(35, 125);
            this.lbl评标委员组成人员数量.Name = "lbl评标委员组成人员数量";
            this.lbl评标委员组成人员数量.Size = new System.Drawing.Size(137, 12);
            this.lbl评标委员组成人员数量.TabIndex = 9;
            this.lbl评标委员组成人员数量.Text = "评标委员组成人员数量：";
            // 
            // lbl施工阶段监理酬金基准价
            // 
            this.lbl施工阶段监理酬金基准价.AutoSize = true;
            this.lbl施工阶段监理酬金基准价.Location = new System.Drawing.Point(22, 60);
            this.lbl施工阶段监理酬金基准价.Name = "lbl施工阶段监理酬金基准价";
            this.lbl施工阶段监理酬金基准价.Size = new System.Drawing.Size(149, 12);
            this.lbl施工阶段监理酬金基准价.TabIndex = 9;
            this.lbl施工阶段监理酬金基准价.Text = "施工阶段监理酬金基准价：";
            // 
            // chk是否进行投标答辩
            // 
            this.chk是否进行投标答辩.AutoSize = true;
            this.chk是否进行投标答辩.BackColor = System.Drawing.Color.Transparent;
            this.chk是否进行投标答辩.Location = new System.Drawing.Point(23, 19);
            this.chk是否进行投标答辩.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.chk是否进行投标答辩.Name = "chk是否进行投标答辩";
            this.chk是否进行投标答辩.Padding = new System.Windows.Forms.Padding(5, 10, 0, 10);
            this.chk是否进行投标答辩.Size = new System.Drawing.Size(101, 36);
            this.chk是否进行投标答辩.TabIndex = 8;
            this.chk是否进行投标答辩.Text = "进行投标答辩";
            this.chk是否进行投标答辩.UseVisualStyleBackColor = true;
            // 
            // grp定标方法
            // 
            this.grp定标方法.BackColor = System.Drawing.SystemColors.Window;
            this.grp定标方法.Controls.Add(this.pnl其他方法);
            this.grp定标方法.Controls.Add(this.pnl定性评审法);
            this.grp定标方法.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp定标方法.Location = new System.Drawing.Point(0, 63);
            this.grp定标方法.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.grp定标方法.Name = "grp定标方法";
            this.grp定标方法.Radius = 10;
            this.grp定标方法.Size = new System.Drawing.Size(287, 138);
            this.grp定标方法.TabIndex = 2;
            this.grp定标方法.TabStop = false;
            this.grp定标方法.Text = "定标方法";
            this.grp定标方法.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // pnl其他方法
            // 
            this.pnl其他方法.Controls.Add(this.txt其他定标方法);
            this.pnl其他方法.Controls.Add(this.rdo其他定标方法);
            this.pnl其他方法.Controls.Add(this.rdo抽签定标);
            this.pnl其他方法.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl其他方法.Location = new System.Drawing.Point(3, 17);
            this.pnl其他方法.Name = "pnl其他方法";
            this.pnl其他方法.Size = new System.Drawing.Size(281, 118);
            this.pnl其他方法.TabIndex = 5;
            // 
            // txt其他定标方法
            // 
            this.txt其他定标方法.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt其他定标方法.Location = new System.Drawing.Point(21, 36);
            this.txt其他定标方法.Multiline = true;
            this.txt其他定标方法.Name = "txt其他定标方法";
            this.txt其他定标方法.Size = new System.Drawing.Size(401, 67);
            this.txt其他定标方法.TabIndex = 2;
            this.txt其他定标方法.WaterColor = System.Drawing.Color.DarkGray;
            this.txt其他定标方法.WaterText = "";
            // 
            // rdo其他定标方法
            // 
            this.rdo其他定标方法.AutoSize = true;
            this.rdo其他定标方法.BackColor = System.Drawing.Color.Transparent;
            this.rdo其他定标方法.Location = new System.Drawing.Point(140, 10);
            this.rdo其他定标方法.Name = "rdo其他定标方法";
            this.rdo其他定标方法.Size = new System.Drawing.Size(47, 16);
            this.rdo其他定标方法.TabIndex = 1;
            this.rdo其他定标方法.TabStop = true;
            this.rdo其他定标方法.Text = "其他";
            this.rdo其他定标方法.UseVisualStyleBackColor = true;
            // 
            // rdo抽签定标
            // 
            this.rdo抽签定标.AutoSize = true;
            this.rdo抽签定标.BackColor = System.Drawing.Color.Transparent;
            this.rdo抽签定标.Location = new System.Drawing.Point(14, 10);
            this.rdo抽签定标.Name = "rdo抽签定标";
            this.rdo抽签定标.Size = new System.Drawing.Size(71, 16);
            this.rdo抽签定标.TabIndex = 0;
            this.rdo抽签定标.TabStop = true;
            this.rdo抽签定标.Text = "抽签定标";
            this.rdo抽签定标.UseVisualStyleBackColor = true;
            // 
            // pnl定性评审法
            // 
            this.pnl定性评审法.Controls.Add(this.grp票决方法);
            this.pnl定性评审法.Controls.Add(this.rdo先评后抽法);
            this.pnl定性评审法.Controls.Add(this.rdo先评后定法);
            this.pnl定性评审法.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl定性评审法.Location = new System.Drawing.Point(3, 17);
            this.pnl定性评审法.Margin = new System.Windows.Forms.Padding(0);
            this.pnl定性评审法.Name = "pnl定性评审法";
            this.pnl定性评审法.Size = new System.Drawing.Size(281, 118);
            this.pnl定性评审法.TabIndex = 5;
            // 
            // grp票决方法
            // 
            this.grp票决方法.BackColor = System.Drawing.SystemColors.Window;
            this.grp票决方法.Controls.Add(this.pnl抽签数量);
            this.grp票决方法.Controls.Add(this.rdo直接票决法);
            this.grp票决方法.Controls.Add(this.rdo票决抽签法);
            this.grp票决方法.Controls.Add(this.rdo逐轮票决法);
            this.grp票决方法.Location = new System.Drawing.Point(21, 38);
            this.grp票决方法.Name = "grp票决方法";
            this.grp票决方法.Radius = 10;
            this.grp票决方法.Size = new System.Drawing.Size(312, 71);
            this.grp票决方法.TabIndex = 9;
            this.grp票决方法.TabStop = false;
            this.grp票决方法.Text = "票决方法";
            this.grp票决方法.TitleFont = new System.Drawing.Font("宋体", 9F);
            // 
            // pnl抽签数量
            // 
            this.pnl抽签数量.Controls.Add(this.txt抽签数量);
            this.pnl抽签数量.Controls.Add(this.lblElector);
            this.pnl抽签数量.Location = new System.Drawing.Point(18, 40);
            this.pnl抽签数量.Name = "pnl抽签数量";
            this.pnl抽签数量.Size = new System.Drawing.Size(224, 28);
            this.pnl抽签数量.TabIndex = 5;
            // 
            // txt抽签数量
            // 
            this.txt抽签数量.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt抽签数量.Location = new System.Drawing.Point(78, 4);
            this.txt抽签数量.Name = "txt抽签数量";
            this.txt抽签数量.ReadOnly = true;
            this.txt抽签数量.Size = new System.Drawing.Size(29, 21);
            this.txt抽签数量.TabIndex = 7;
            this.txt抽签数量.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt抽签数量.WaterColor = System.Drawing.Color.DarkGray;
            this.txt抽签数量.WaterText = "";
            // 
            // lblElector
            // 
            this.lblElector.AutoSize = true;
            this.lblElector.Location = new System.Drawing.Point(5, 8);
            this.lblElector.Name = "lblElector";
            this.lblElector.Size = new System.Drawing.Size(215, 12);
            this.lblElector.TabIndex = 6;
            this.lblElector.Text = "抽签人数量：     名（2名或2名以上）";
            // 
            // rdo直接票决法
            // 
            this.rdo直接票决法.AutoSize = true;
            this.rdo直接票决法.BackColor = System.Drawing.Color.Transparent;
            this.rdo直接票决法.Location = new System.Drawing.Point(13, 20);
            this.rdo直接票决法.Name = "rdo直接票决法";
            this.rdo直接票决法.Size = new System.Drawing.Size(83, 16);
            this.rdo直接票决法.TabIndex = 2;
            this.rdo直接票决法.TabStop = true;
            this.rdo直接票决法.Text = "直接票决法";
            this.rdo直接票决法.UseVisualStyleBackColor = true;
            // 
            // rdo票决抽签法
            // 
            this.rdo票决抽签法.AutoSize = true;
            this.rdo票决抽签法.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决抽签法.Location = new System.Drawing.Point(221, 20);
            this.rdo票决抽签法.Name = "rdo票决抽签法";
            this.rdo票决抽签法.Size = new System.Drawing.Size(83, 16);
            this.rdo票决抽签法.TabIndex = 4;
            this.rdo票决抽签法.TabStop = true;
            this.rdo票决抽签法.Text = "票决抽签法";
            this.rdo票决抽签法.UseVisualStyleBackColor = true;
            // 
            // rdo逐轮票决法
            // 
            this.rdo逐轮票决法.AutoSize = true;
            this.rdo逐轮票决法.BackColor = System.Drawing.Color.Transparent;
            this.rdo逐轮票决法.Location = new System.Drawing.Point(117, 20);
            this.rdo逐轮票决法.Name = "rdo逐轮票决法";
            this.rdo逐轮票决法.Size = new System.Drawing.Size(83, 16);
            this.rdo逐轮票决法.TabIndex = 3;
            this.rdo逐轮票决法.TabStop = true;
            this.rdo逐轮票决法.Text = "逐轮票决法";
            this.rdo逐轮票决法.UseVisualStyleBackColor = true;
            // 
            // rdo先评后抽法
            // 
            this.rdo先评后抽法.AutoSize = true;
            this.rdo先评后抽法.BackColor = System.Drawing.Color.Transparent;
            this.rdo先评后抽法.Location = new System.Drawing.Point(14, 10);
            this.rdo先评后抽法.Name = "rdo先评后抽法";
            this.rdo先评后抽法.Size = new System.Drawing.Size(83, 16);
            this.rdo先评后抽法.TabIndex = 0;
            this.rdo先评后抽法.TabStop = true;
            this.rdo先评后抽法.Text = "先评后抽法";
            this.rdo先评后抽法.UseVisualStyleBackColor = true;
            // 
            // rdo先评后定法
            // 
            this.rdo先评后定法.AutoSize = true;
            this.rdo先评后定法.BackColor = System.Drawing.Color.Transparent;
            this.rdo先评后定法.Location = new System.Drawing.Point(138, 10);
            this.rdo先评后定法.Name = "rdo先评后定法";
            this.rdo先评后定法.Size = new System.Drawing.Size(83, 16);
            this.rdo先评后定法.TabIndex = 1;
            this.rdo先评后定法.TabStop = true;
            this.rdo先评后定法.Text = "先评后定法";
            this.rdo先评后定法.UseVisualStyleBackColor = true;
            // 
            // grp评标方法
            // 
            this.grp评标方法.BackColor = System.Drawing.SystemColors.Window;
            this.grp评标方法.Controls.Add(this.rdo其他方法);
            this.grp评标方法.Controls.Add(this.rdo定性评审法);
            this.grp评标方法.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp评标方法.Location = new System.Drawing.Point(0, 0);
            this.grp评标方法.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.grp评标方法.Name = "grp评标方法";
            this.grp评标方法.Radius = 10;
            this.grp评标方法.Size = new System.Drawing.Size(287, 63);
            this.grp评标方法.TabIndex = 4;
            this.grp评标方法.TabStop = false;
            this.grp评标方法.Text = "评标方法";
            this.grp评标方法.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // rdo其他方法
            // 
            this.rdo其他方法.AutoSize = true;
            this.rdo其他方法.BackColor = System.Drawing.Color.Transparent;
            this.rdo其他方法.Location = new System.Drawing.Point(141, 29);
            this.rdo其他方法.Name = "rdo其他方法";
            this.rdo其他方法.Size = new System.Drawing.Size(71, 16);
            this.rdo其他方法.TabIndex = 4;
            this.rdo其他方法.TabStop = true;
            this.rdo其他方法.Text = "其他方法";
            this.rdo其他方法.UseVisualStyleBackColor = true;
            // 
            // rdo定性评审法
            // 
            this.rdo定性评审法.AutoSize = true;
            this.rdo定性评审法.BackColor = System.Drawing.Color.Transparent;
            this.rdo定性评审法.Location = new System.Drawing.Point(17, 29);
            this.rdo定性评审法.Name = "rdo定性评审法";
            this.rdo定性评审法.Size = new System.Drawing.Size(83, 16);
            this.rdo定性评审法.TabIndex = 3;
            this.rdo定性评审法.TabStop = true;
            this.rdo定性评审法.Text = "定性评审法";
            this.rdo定性评审法.UseVisualStyleBackColor = true;
            // 
            // grp定标方法3
            // 
            this.grp定标方法3.BackColor = System.Drawing.SystemColors.Window;
            this.grp定标方法3.Controls.Add(this.panel7);
            this.grp定标方法3.Controls.Add(this.panel9);
            this.grp定标方法3.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp定标方法3.Location = new System.Drawing.Point(0, 63);
            this.grp定标方法3.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.grp定标方法3.Name = "grp定标方法3";
            this.grp定标方法3.Radius = 10;
            this.grp定标方法3.Size = new System.Drawing.Size(287, 215);
            this.grp定标方法3.TabIndex = 9;
            this.grp定标方法3.TabStop = false;
            this.grp定标方法3.Text = "定标方法";
            this.grp定标方法3.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.rdo票决抽签定标法3);
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Controls.Add(this.rdo其他定标法3);
            this.panel7.Controls.Add(this.rdo价格竞争定标法3);
            this.panel7.Controls.Add(this.rdo票决定标法3);
            this.panel7.Controls.Add(this.rdo集体议事法3);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(3, 17);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(281, 195);
            this.panel7.TabIndex = 5;
            // 
            // rdo票决抽签定标法3
            // 
            this.rdo票决抽签定标法3.AutoSize = true;
            this.rdo票决抽签定标法3.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决抽签定标法3.Location = new System.Drawing.Point(14, 87);
            this.rdo票决抽签定标法3.Name = "rdo票决抽签定标法3";
            this.rdo票决抽签定标法3.Size = new System.Drawing.Size(107, 16);
            this.rdo票决抽签定标法3.TabIndex = 15;
            this.rdo票决抽签定标法3.TabStop = true;
            this.rdo票决抽签定标法3.Text = "票决抽签定标法";
            this.rdo票决抽签定标法3.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.rdo直接票决定标法3);
            this.panel8.Controls.Add(this.rdo逐轮票决定标法3);
            this.panel8.Location = new System.Drawing.Point(32, 30);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(246, 49);
            this.panel8.TabIndex = 14;
            // 
            // rdo直接票决定标法3
            // 
            this.rdo直接票决定标法3.AutoSize = true;
            this.rdo直接票决定标法3.BackColor = System.Drawing.Color.Transparent;
            this.rdo直接票决定标法3.Location = new System.Drawing.Point(12, 6);
            this.rdo直接票决定标法3.Name = "rdo直接票决定标法3";
            this.rdo直接票决定标法3.Size = new System.Drawing.Size(107, 16);
            this.rdo直接票决定标法3.TabIndex = 2;
            this.rdo直接票决定标法3.TabStop = true;
            this.rdo直接票决定标法3.Text = "直接票决定标法";
            this.rdo直接票决定标法3.UseVisualStyleBackColor = true;
            // 
            // rdo逐轮票决定标法3
            // 
            this.rdo逐轮票决定标法3.AutoSize = true;
            this.rdo逐轮票决定标法3.BackColor = System.Drawing.Color.Transparent;
            this.rdo逐轮票决定标法3.Location = new System.Drawing.Point(12, 28);
            this.rdo逐轮票决定标法3.Name = "rdo逐轮票决定标法3";
            this.rdo逐轮票决定标法3.Size = new System.Drawing.Size(107, 16);
            this.rdo逐轮票决定标法3.TabIndex = 4;
            this.rdo逐轮票决定标法3.TabStop = true;
            this.rdo逐轮票决定标法3.Text = "逐轮票决定标法";
            this.rdo逐轮票决定标法3.UseVisualStyleBackColor = true;
            // 
            // rdo其他定标法3
            // 
            this.rdo其他定标法3.AutoSize = true;
            this.rdo其他定标法3.BackColor = System.Drawing.Color.Transparent;
            this.rdo其他定标法3.Location = new System.Drawing.Point(14, 156);
            this.rdo其他定标法3.Name = "rdo其他定标法3";
            this.rdo其他定标法3.Size = new System.Drawing.Size(83, 16);
            this.rdo其他定标法3.TabIndex = 5;
            this.rdo其他定标法3.TabStop = true;
            this.rdo其他定标法3.Text = "其他定标法";
            this.rdo其他定标法3.UseVisualStyleBackColor = true;
            // 
            // rdo价格竞争定标法3
            // 
            this.rdo价格竞争定标法3.AutoSize = true;
            this.rdo价格竞争定标法3.BackColor = System.Drawing.Color.Transparent;
            this.rdo价格竞争定标法3.Location = new System.Drawing.Point(14, 133);
            this.rdo价格竞争定标法3.Name = "rdo价格竞争定标法3";
            this.rdo价格竞争定标法3.Size = new System.Drawing.Size(83, 16);
            this.rdo价格竞争定标法3.TabIndex = 3;
            this.rdo价格竞争定标法3.TabStop = true;
            this.rdo价格竞争定标法3.Text = "价格竞争法";
            this.rdo价格竞争定标法3.UseVisualStyleBackColor = true;
            // 
            // rdo票决定标法3
            // 
            this.rdo票决定标法3.AutoSize = true;
            this.rdo票决定标法3.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决定标法3.Location = new System.Drawing.Point(14, 10);
            this.rdo票决定标法3.Name = "rdo票决定标法3";
            this.rdo票决定标法3.Size = new System.Drawing.Size(83, 16);
            this.rdo票决定标法3.TabIndex = 0;
            this.rdo票决定标法3.TabStop = true;
            this.rdo票决定标法3.Text = "票决定标法";
            this.rdo票决定标法3.UseVisualStyleBackColor = true;
            // 
            // rdo集体议事法3
            // 
            this.rdo集体议事法3.AutoSize = true;
            this.rdo集体议事法3.BackColor = System.Drawing.Color.Transparent;
            this.rdo集体议事法3.Location = new System.Drawing.Point(14, 111);
            this.rdo集体议事法3.Name = "rdo集体议事法3";
            this.rdo集体议事法3.Size = new System.Drawing.Size(83, 16);
            this.rdo集体议事法3.TabIndex = 1;
            this.rdo集体议事法3.TabStop = true;
            this.rdo集体议事法3.Text = "集体议事法";
            this.rdo集体议事法3.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.textBoxBaseEx2);
            this.panel9.Controls.Add(this.radioButtonEx10);
            this.panel9.Controls.Add(this.radioButtonEx11);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(3, 17);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(281, 195);
            this.panel9.TabIndex = 5;
            // 
            // textBoxBaseEx2
            // 
            this.textBoxBaseEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxBaseEx2.Location = new System.Drawing.Point(21, 36);
            this.textBoxBaseEx2.Multiline = true;
            this.textBoxBaseEx2.Name = "textBoxBaseEx2";
            this.textBoxBaseEx2.Size = new System.Drawing.Size(217, 67);
            this.textBoxBaseEx2.TabIndex = 2;
            this.textBoxBaseEx2.WaterColor = System.Drawing.Color.DarkGray;
            this.textBoxBaseEx2.WaterText = "";
            // 
            // radioButtonEx10
            // 
            this.radioButtonEx10.AutoSize = true;
            this.radioButtonEx10.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonEx10.Location = new System.Drawing.Point(140, 10);
            this.radioButtonEx10.Name = "radioButtonEx10";
            this.radioButtonEx10.Size = new System.Drawing.Size(47, 16);
            this.radioButtonEx10.TabIndex = 1;
            this.radioButtonEx10.TabStop = true;
            this.radioButtonEx10.Text = "其他";
            this.radioButtonEx10.UseVisualStyleBackColor = true;
            // 
            // radioButtonEx11
            // 
            this.radioButtonEx11.AutoSize = true;
            this.radioButtonEx11.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonEx11.Location = new System.Drawing.Point(14, 10);
            this.radioButtonEx11.Name = "radioButtonEx11";
            this.radioButtonEx11.Size = new System.Drawing.Size(71, 16);
            this.radioButtonEx11.TabIndex = 0;
            this.radioButtonEx11.TabStop = true;
            this.radioButtonEx11.Text = "抽签定标";
            this.radioButtonEx11.UseVisualStyleBackColor = true;
            // 
            // grp评标方法3
            // 
            this.grp评标方法3.BackColor = System.Drawing.SystemColors.Window;
            this.grp评标方法3.Controls.Add(this.rdo定性评审法3);
            this.grp评标方法3.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp评标方法3.Location = new System.Drawing.Point(0, 0);
            this.grp评标方法3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.grp评标方法3.Name = "grp评标方法3";
            this.grp评标方法3.Radius = 10;
            this.grp评标方法3.Size = new System.Drawing.Size(287, 63);
            this.grp评标方法3.TabIndex = 8;
            this.grp评标方法3.TabStop = false;
            this.grp评标方法3.Text = "评标方法";
            this.grp评标方法3.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // rdo定性评审法3
            // 
            this.rdo定性评审法3.AutoSize = true;
            this.rdo定性评审法3.BackColor = System.Drawing.Color.Transparent;
            this.rdo定性评审法3.Location = new System.Drawing.Point(17, 29);
            this.rdo定性评审法3.Name = "rdo定性评审法3";
            this.rdo定性评审法3.Size = new System.Drawing.Size(83, 16);
            this.rdo定性评审法3.TabIndex = 3;
            this.rdo定性评审法3.Text = "定性评审法";
            this.rdo定性评审法3.UseVisualStyleBackColor = true;
            // 
            // ProjectInfoUCtl_JL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_JL";
            this.Size = new System.Drawing.Size(752, 624);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.pnlNew231.ResumeLayout(false);
            this.pnlNew.ResumeLayout(false);
            this.grp定标方法2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.grp评标方法2.ResumeLayout(false);
            this.grp评标方法2.PerformLayout();
            this.pnl211.ResumeLayout(false);
            this.grp定标方法211.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.grp评标方法211.ResumeLayout(false);
            this.grp评标方法211.PerformLayout();
            this.pnlOld.ResumeLayout(false);
            this.grp其他参数.ResumeLayout(false);
            this.grp其他参数.PerformLayout();
            this.grp定标方法.ResumeLayout(false);
            this.pnl其他方法.ResumeLayout(false);
            this.pnl其他方法.PerformLayout();
            this.pnl定性评审法.ResumeLayout(false);
            this.pnl定性评审法.PerformLayout();
            this.grp票决方法.ResumeLayout(false);
            this.grp票决方法.PerformLayout();
            this.pnl抽签数量.ResumeLayout(false);
            this.pnl抽签数量.PerformLayout();
            this.grp评标方法.ResumeLayout(false);
            this.grp评标方法.PerformLayout();
            this.grp定标方法3.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.grp评标方法3.ResumeLayout(false);
            this.grp评标方法3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MideVan.Common.PropertyGridEx pgProjectInfo;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel pnlNew;
        private System.Windows.Forms.Panel pnlNew231;
        private MideVan.Windows.Forms.GroupBoxEx grp定标方法2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private MideVan.Windows.Forms.RadioButtonEx rdo一次票决法2;
        private MideVan.Windows.Forms.RadioButtonEx rdo逐轮票决法2;
        private MideVan.Windows.Forms.RadioButtonEx rdo其他定标法2;
        private MideVan.Windows.Forms.RadioButtonEx rdo价格竞争定标法2;
        private MideVan.Windows.Forms.RadioButtonEx rdo票决定标法2;
        private MideVan.Windows.Forms.RadioButtonEx rdo集体议事法2;
        private System.Windows.Forms.Panel panel3;
        private MideVan.Windows.Forms.TextBoxBaseEx txt其他定标方法2;
        private MideVan.Windows.Forms.RadioButtonEx rdo其他定标方法2;
        private MideVan.Windows.Forms.RadioButtonEx rdo抽签定标2;
        private MideVan.Windows.Forms.GroupBoxEx grp评标方法2;
        private MideVan.Windows.Forms.RadioButtonEx rdo其他方法2;
        private MideVan.Windows.Forms.RadioButtonEx rdo定性评审法2;
        private System.Windows.Forms.Panel pnlOld;
        private MideVan.Windows.Forms.GroupBoxEx grp其他参数;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private MideVan.Windows.Forms.TextBoxBaseEx txt评标委员组成人员数量;
        private System.Windows.Forms.Label label1;
        private MideVan.Windows.Forms.TextBoxBaseEx txt工程概算投资额;
        private MideVan.Windows.Forms.TextBoxBaseEx txt施工阶段监理酬金基准价;
        private System.Windows.Forms.Label lbl工程概算投资额;
        private System.Windows.Forms.Label lbl评标委员组成人员数量;
        private System.Windows.Forms.Label lbl施工阶段监理酬金基准价;
        private MideVan.Windows.Forms.CheckBoxEx chk是否进行投标答辩;
        private MideVan.Windows.Forms.GroupBoxEx grp定标方法;
        private System.Windows.Forms.Panel pnl其他方法;
        private MideVan.Windows.Forms.TextBoxBaseEx txt其他定标方法;
        private MideVan.Windows.Forms.RadioButtonEx rdo其他定标方法;
        private MideVan.Windows.Forms.RadioButtonEx rdo抽签定标;
        private System.Windows.Forms.Panel pnl定性评审法;
        private MideVan.Windows.Forms.GroupBoxEx grp票决方法;
        private System.Windows.Forms.Panel pnl抽签数量;
        private MideVan.Windows.Forms.TextBoxBaseEx txt抽签数量;
        private System.Windows.Forms.Label lblElector;
        private MideVan.Windows.Forms.RadioButtonEx rdo直接票决法;
        private MideVan.Windows.Forms.RadioButtonEx rdo票决抽签法;
        private MideVan.Windows.Forms.RadioButtonEx rdo逐轮票决法;
        private MideVan.Windows.Forms.RadioButtonEx rdo先评后抽法;
        private MideVan.Windows.Forms.RadioButtonEx rdo先评后定法;
        private MideVan.Windows.Forms.GroupBoxEx grp评标方法;
        private MideVan.Windows.Forms.RadioButtonEx rdo其他方法;
        private MideVan.Windows.Forms.RadioButtonEx rdo定性评审法;
        private MideVan.Windows.Forms.RadioButtonEx rdo票决抽签定标法2;
        private System.Windows.Forms.Panel pnl211;
        private MideVan.Windows.Forms.GroupBoxEx grp定标方法211;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private MideVan.Windows.Forms.RadioButtonEx rdo直接票决法211;
        private System.Windows.Forms.Label label6;
        private MideVan.Windows.Forms.RadioButtonEx rdo票决抽签法211;
        private MideVan.Windows.Forms.TextBoxBaseEx txt票决参数2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private MideVan.Windows.Forms.TextBoxBaseEx txt票决参数1;
        private MideVan.Windows.Forms.RadioButtonEx rdo其他定标法211;
        private MideVan.Windows.Forms.RadioButtonEx rdo价格竞争定标法211;
        private MideVan.Windows.Forms.RadioButtonEx rdo票决定标法211;
        private MideVan.Windows.Forms.RadioButtonEx rdo集体议事法211;
        private System.Windows.Forms.Panel panel6;
        private MideVan.Windows.Forms.TextBoxBaseEx textBoxBaseEx1;
        private MideVan.Windows.Forms.RadioButtonEx radioButtonEx5;
        private MideVan.Windows.Forms.RadioButtonEx radioButtonEx6;
        private MideVan.Windows.Forms.GroupBoxEx grp评标方法211;
        private MideVan.Windows.Forms.RadioButtonEx rdo其他方法211;
        private MideVan.Windows.Forms.RadioButtonEx rdo定性评审法211;
        private MideVan.Windows.Forms.GroupBoxEx grp定标方法3;
        private System.Windows.Forms.Panel panel7;
        private MideVan.Windows.Forms.RadioButtonEx rdo票决抽签定标法3;
        private System.Windows.Forms.Panel panel8;
        private MideVan.Windows.Forms.RadioButtonEx rdo直接票决定标法3;
        private MideVan.Windows.Forms.RadioButtonEx rdo逐轮票决定标法3;
        private MideVan.Windows.Forms.RadioButtonEx rdo其他定标法3;
        private MideVan.Windows.Forms.RadioButtonEx rdo价格竞争定标法3;
        private MideVan.Windows.Forms.RadioButtonEx rdo票决定标法3;
        private MideVan.Windows.Forms.RadioButtonEx rdo集体议事法3;
        private System.Windows.Forms.Panel panel9;
        private MideVan.Windows.Forms.TextBoxBaseEx textBoxBaseEx2;
        private MideVan.Windows.Forms.RadioButtonEx radioButtonEx10;
        private MideVan.Windows.Forms.RadioButtonEx radioButtonEx11;
        private MideVan.Windows.Forms.GroupBoxEx grp评标方法3;
        private MideVan.Windows.Forms.RadioButtonEx rdo定性评审法3;
    }
}
