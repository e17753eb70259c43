namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    partial class ProjectInfoUCtl_QT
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
            this.pnlNew = new System.Windows.Forms.Panel();
            this.grp定标方法2 = new MideVan.Windows.Forms.GroupBoxEx();
            this.txt价格竞争定标法具体规则2 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.label3 = new System.Windows.Forms.Label();
            this.rdo定标集体议事法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.pnl票决抽签参数2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txt中标候选人2 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.label5 = new System.Windows.Forms.Label();
            this.rdo票决定标法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo其他定标方法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo票决抽签定标法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo价格竞争定标法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.txt其他定标方法2 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.grp入围方式2 = new MideVan.Windows.Forms.GroupBoxEx();
            this.txt价格法具体规则2 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.rdo价格法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo集体议事法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.label6 = new System.Windows.Forms.Label();
            this.rdo抽签法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo票决法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo其它2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp评标方法2 = new MideVan.Windows.Forms.GroupBoxEx();
            this.txt其他评标方法2 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.rdo其他评标方法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo定性评审法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.pnlOld = new System.Windows.Forms.Panel();
            this.grp定标方法 = new MideVan.Windows.Forms.GroupBoxEx();
            this.pnl票决抽签参数 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.txt中标候选人 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.label11 = new System.Windows.Forms.Label();
            this.rdo票决定标法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo其他定标方法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo票决抽签法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo先评后抽法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.txt其他定标方法 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.grp入围方式 = new MideVan.Windows.Forms.GroupBoxEx();
            this.chk票决方式2 = new MideVan.Windows.Forms.CheckBoxEx();
            this.chk票决方式1 = new MideVan.Windows.Forms.CheckBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rdo抽签方式 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo票决方式 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo其他 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp评标方法 = new MideVan.Windows.Forms.GroupBoxEx();
            this.txt其他评标方法 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.rdo其他评标方法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo定性评审法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlNew.SuspendLayout();
            this.grp定标方法2.SuspendLayout();
            this.pnl票决抽签参数2.SuspendLayout();
            this.grp入围方式2.SuspendLayout();
            this.grp评标方法2.SuspendLayout();
            this.pnlOld.SuspendLayout();
            this.grp定标方法.SuspendLayout();
            this.pnl票决抽签参数.SuspendLayout();
            this.grp入围方式.SuspendLayout();
            this.grp评标方法.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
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
            this.splitContainer1.Panel2.Controls.Add(this.pnlNew);
            this.splitContainer1.Panel2.Controls.Add(this.pnlOld);
            this.splitContainer1.Size = new System.Drawing.Size(898, 600);
            this.splitContainer1.SplitterDistance = 500;
            this.splitContainer1.SplitterWidth = 3;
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
            this.pnlNew.Controls.Add(this.grp入围方式2);
            this.pnlNew.Controls.Add(this.grp评标方法2);
            this.pnlNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNew.Location = new System.Drawing.Point(0, 0);
            this.pnlNew.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNew.Name = "pnlNew";
            this.pnlNew.Size = new System.Drawing.Size(395, 600);
            this.pnlNew.TabIndex = 0;
            // 
            // grp定标方法2
            // 
            this.grp定标方法2.Controls.Add(this.txt价格竞争定标法具体规则2);
            this.grp定标方法2.Controls.Add(this.label3);
            this.grp定标方法2.Controls.Add(this.rdo定标集体议事法2);
            this.grp定标方法2.Controls.Add(this.pnl票决抽签参数2);
            this.grp定标方法2.Controls.Add(this.rdo票决定标法2);
            this.grp定标方法2.Controls.Add(this.rdo其他定标方法2);
            this.grp定标方法2.Controls.Add(this.rdo票决抽签定标法2);
            this.grp定标方法2.Controls.Add(this.rdo价格竞争定标法2);
            this.grp定标方法2.Controls.Add(this.txt其他定标方法2);
            this.grp定标方法2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp定标方法2.Location = new System.Drawing.Point(0, 316);
            this.grp定标方法2.Name = "grp定标方法2";
            this.grp定标方法2.Radius = 10;
            this.grp定标方法2.Size = new System.Drawing.Size(395, 275);
            this.grp定标方法2.TabIndex = 15;
            this.grp定标方法2.TabStop = false;
            this.grp定标方法2.Text = "定标方法";
            this.grp定标方法2.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // txt价格竞争定标法具体规则2
            // 
            this.txt价格竞争定标法具体规则2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt价格竞争定标法具体规则2.Location = new System.Drawing.Point(34, 43);
            this.txt价格竞争定标法具体规则2.Multiline = true;
            this.txt价格竞争定标法具体规则2.Name = "txt价格竞争定标法具体规则2";
            this.txt价格竞争定标法具体规则2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt价格竞争定标法具体规则2.Size = new System.Drawing.Size(348, 42);
            this.txt价格竞争定标法具体规则2.TabIndex = 10;
            this.txt价格竞争定标法具体规则2.WaterColor = System.Drawing.Color.DarkGray;
            this.txt价格竞争定标法具体规则2.WaterText = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(129, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 13;
            this.label3.Tag = "6";
            this.label3.Text = "具体规则：";
            // 
            // rdo定标集体议事法2
            // 
            this.rdo定标集体议事法2.AutoSize = true;
            this.rdo定标集体议事法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo定标集体议事法2.Location = new System.Drawing.Point(16, 137);
            this.rdo定标集体议事法2.Name = "rdo定标集体议事法2";
            this.rdo定标集体议事法2.Size = new System.Drawing.Size(83, 16);
            this.rdo定标集体议事法2.TabIndex = 12;
            this.rdo定标集体议事法2.TabStop = true;
            this.rdo定标集体议事法2.Text = "集体议事法";
            this.rdo定标集体议事法2.UseVisualStyleBackColor = true;
            // 
            // pnl票决抽签参数2
            // 
            this.pnl票决抽签参数2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pnl票决抽签参数2.Controls.Add(this.label4);
            this.pnl票决抽签参数2.Controls.Add(this.txt中标候选人2);
            this.pnl票决抽签参数2.Controls.Add(this.label5);
            this.pnl票决抽签参数2.Location = new System.Drawing.Point(34, 232);
            this.pnl票决抽签参数2.Name = "pnl票决抽签参数2";
            this.pnl票决抽签参数2.Size = new System.Drawing.Size(269, 34);
            this.pnl票决抽签参数2.TabIndex = 11;
            this.pnl票决抽签参数2.Tag = "5";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(238, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 2;
            this.label4.Tag = "5";
            this.label4.Text = "名";
            // 
            // txt中标候选人2
            // 
            this.txt中标候选人2.Location = new System.Drawing.Point(184, 7);
            this.txt中标候选人2.Name = "txt中标候选人2";
            this.txt中标候选人2.ReadOnly = true;
            this.txt中标候选人2.Size = new System.Drawing.Size(46, 21);
            this.txt中标候选人2.TabIndex = 1;
            this.txt中标候选人2.Tag = "5";
            this.txt中标候选人2.WaterColor = System.Drawing.Color.DarkGray;
            this.txt中标候选人2.WaterText = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(173, 12);
            this.label5.TabIndex = 0;
            this.label5.Tag = "5";
            this.label5.Text = "进入抽签环节的中标候选人人数";
            // 
            // rdo票决定标法2
            // 
            this.rdo票决定标法2.AutoSize = true;
            this.rdo票决定标法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决定标法2.Location = new System.Drawing.Point(16, 91);
            this.rdo票决定标法2.Name = "rdo票决定标法2";
            this.rdo票决定标法2.Size = new System.Drawing.Size(83, 16);
            this.rdo票决定标法2.TabIndex = 10;
            this.rdo票决定标法2.TabStop = true;
            this.rdo票决定标法2.Text = "票决定标法";
            this.rdo票决定标法2.UseVisualStyleBackColor = true;
            // 
            // rdo其他定标方法2
            // 
            this.rdo其他定标方法2.AutoSize = true;
            this.rdo其他定标方法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo其他定标方法2.Location = new System.Drawing.Point(16, 160);
            this.rdo其他定标方法2.Name = "rdo其他定标方法2";
            this.rdo其他定标方法2.Size = new System.Drawing.Size(215, 16);
            this.rdo其他定标方法2.TabIndex = 9;
            this.rdo其他定标方法2.TabStop = true;
            this.rdo其他定标方法2.Text = "经建设行政主管部门批准的其他方法";
            this.rdo其他定标方法2.UseVisualStyleBackColor = true;
            // 
            // rdo票决抽签定标法2
            // 
            this.rdo票决抽签定标法2.AutoSize = true;
            this.rdo票决抽签定标法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决抽签定标法2.Location = new System.Drawing.Point(16, 114);
            this.rdo票决抽签定标法2.Name = "rdo票决抽签定标法2";
            this.rdo票决抽签定标法2.Size = new System.Drawing.Size(107, 16);
            this.rdo票决抽签定标法2.TabIndex = 8;
            this.rdo票决抽签定标法2.TabStop = true;
            this.rdo票决抽签定标法2.Text = "票决抽签定标法";
            this.rdo票决抽签定标法2.UseVisualStyleBackColor = true;
            // 
            // rdo价格竞争定标法2
            // 
            this.rdo价格竞争定标法2.AutoSize = true;
            this.rdo价格竞争定标法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo价格竞争定标法2.Location = new System.Drawing.Point(16, 25);
            this.rdo价格竞争定标法2.Name = "rdo价格竞争定标法2";
            this.rdo价格竞争定标法2.Size = new System.Drawing.Size(107, 16);
            this.rdo价格竞争定标法2.TabIndex = 7;
            this.rdo价格竞争定标法2.TabStop = true;
            this.rdo价格竞争定标法2.Text = "价格竞争定标法";
            this.rdo价格竞争定标法2.UseVisualStyleBackColor = true;
            // 
            // txt其他定标方法2
            // 
            this.txt其他定标方法2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt其他定标方法2.Location = new System.Drawing.Point(34, 184);
            this.txt其他定标方法2.Multiline = true;
            this.txt其他定标方法2.Name = "txt其他定标方法2";
            this.txt其他定标方法2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt其他定标方法2.Size = new System.Drawing.Size(351, 42);
            this.txt其他定标方法2.TabIndex = 5;
            this.txt其他定标方法2.WaterColor = System.Drawing.Color.DarkGray;
            this.txt其他定标方法2.WaterText = "";
            // 
            // grp入围方式2
            // 
            this.grp入围方式2.Controls.Add(this.txt价格法具体规则2);
            this.grp入围方式2.Controls.Add(this.rdo价格法2);
            this.grp入围方式2.Controls.Add(this.rdo集体议事法2);
            this.grp入围方式2.Controls.Add(this.label6);
            this.grp入围方式2.Controls.Add(this.rdo抽签法2);
            this.grp入围方式2.Controls.Add(this.rdo票决法2);
            this.grp入围方式2.Controls.Add(this.rdo其它2);
            this.grp入围方式2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp入围方式2.Location = new System.Drawing.Point(0, 111);
            this.grp入围方式2.Name = "grp入围方式2";
            this.grp入围方式2.Radius = 10;
            this.grp入围方式2.Size = new System.Drawing.Size(395, 205);
            this.grp入围方式2.TabIndex = 16;
            this.grp入围方式2.TabStop = false;
            this.grp入围方式2.Text = "入围方式";
            this.grp入围方式2.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // txt价格法具体规则2
            // 
            this.txt价格法具体规则2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt价格法具体规则2.Location = new System.Drawing.Point(34, 103);
            this.txt价格法具体规则2.Multiline = true;
            this.txt价格法具体规则2.Name = "txt价格法具体规则2";
            this.txt价格法具体规则2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt价格法具体规则2.Size = new System.Drawing.Size(348, 42);
            this.txt价格法具体规则2.TabIndex = 9;
            this.txt价格法具体规则2.WaterColor = System.Drawing.Color.DarkGray;
            this.txt价格法具体规则2.WaterText = "";
            // 
            // rdo价格法2
            // 
            this.rdo价格法2.AutoSize = true;
            this.rdo价格法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo价格法2.Location = new System.Drawing.Point(20, 81);
            this.rdo价格法2.Name = "rdo价格法2";
            this.rdo价格法2.Size = new System.Drawing.Size(59, 16);
            this.rdo价格法2.TabIndex = 8;
            this.rdo价格法2.TabStop = true;
            this.rdo价格法2.Tag = "5";
            this.rdo价格法2.Text = "价格法";
            this.rdo价格法2.UseVisualStyleBackColor = false;
            // 
            // rdo集体议事法2
            // 
            this.rdo集体议事法2.AutoSize = true;
            this.rdo集体议事法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo集体议事法2.Location = new System.Drawing.Point(20, 53);
            this.rdo集体议事法2.Name = "rdo集体议事法2";
            this.rdo集体议事法2.Size = new System.Drawing.Size(83, 16);
            this.rdo集体议事法2.TabIndex = 7;
            this.rdo集体议事法2.TabStop = true;
            this.rdo集体议事法2.Tag = "4";
            this.rdo集体议事法2.Text = "集体议事法";
            this.rdo集体议事法2.UseVisualStyleBackColor = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(85, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 6;
            this.label6.Tag = "6";
            this.label6.Text = "具体规则：";
            // 
            // rdo抽签法2
            // 
            this.rdo抽签法2.AutoSize = true;
            this.rdo抽签法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo抽签法2.Location = new System.Drawing.Point(19, 151);
            this.rdo抽签法2.Name = "rdo抽签法2";
            this.rdo抽签法2.Size = new System.Drawing.Size(59, 16);
            this.rdo抽签法2.TabIndex = 3;
            this.rdo抽签法2.TabStop = true;
            this.rdo抽签法2.Tag = "2";
            this.rdo抽签法2.Text = "抽签法";
            this.rdo抽签法2.UseVisualStyleBackColor = false;
            // 
            // rdo票决法2
            // 
            this.rdo票决法2.AutoSize = true;
            this.rdo票决法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决法2.Location = new System.Drawing.Point(20, 25);
            this.rdo票决法2.Name = "rdo票决法2";
            this.rdo票决法2.Size = new System.Drawing.Size(59, 16);
            this.rdo票决法2.TabIndex = 2;
            this.rdo票决法2.TabStop = true;
            this.rdo票决法2.Tag = "1";
            this.rdo票决法2.Text = "票决法";
            this.rdo票决法2.UseVisualStyleBackColor = false;
            // 
            // rdo其它2
            // 
            this.rdo其它2.AutoSize = true;
            this.rdo其它2.BackColor = System.Drawing.Color.Transparent;
            this.rdo其它2.Location = new System.Drawing.Point(19, 177);
            this.rdo其它2.Name = "rdo其它2";
            this.rdo其它2.Size = new System.Drawing.Size(47, 16);
            this.rdo其它2.TabIndex = 1;
            this.rdo其它2.TabStop = true;
            this.rdo其它2.Tag = "0";
            this.rdo其它2.Text = "其它";
            this.rdo其它2.UseVisualStyleBackColor = false;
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
            this.grp评标方法2.Size = new System.Drawing.Size(395, 111);
            this.grp评标方法2.TabIndex = 14;
            this.grp评标方法2.TabStop = false;
            this.grp评标方法2.Text = "评标方法";
            this.grp评标方法2.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // txt其他评标方法2
            // 
            this.txt其他评标方法2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt其他评标方法2.Location = new System.Drawing.Point(16, 70);
            this.txt其他评标方法2.Name = "txt其他评标方法2";
            this.txt其他评标方法2.Size = new System.Drawing.Size(370, 21);
            this.txt其他评标方法2.TabIndex = 4;
            this.txt其他评标方法2.WaterColor = System.Drawing.Color.DarkGray;
            this.txt其他评标方法2.WaterText = "";
            // 
            // rdo其他评标方法2
            // 
            this.rdo其他评标方法2.AutoSize = true;
            this.rdo其他评标方法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo其他评标方法2.Location = new System.Drawing.Point(16, 49);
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
            this.rdo定性评审法2.Location = new System.Drawing.Point(16, 25);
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
            this.pnlOld.Controls.Add(this.grp入围方式);
            this.pnlOld.Controls.Add(this.grp评标方法);
            this.pnlOld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOld.Location = new System.Drawing.Point(0, 0);
            this.pnlOld.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOld.Name = "pnlOld";
            this.pnlOld.Size = new System.Drawing.Size(395, 600);
            this.pnlOld.TabIndex = 0;
            // 
            // grp定标方法
            // 
            this.grp定标方法.Controls.Add(this.pnl票决抽签参数);
            this.grp定标方法.Controls.Add(this.rdo票决定标法);
            this.grp定标方法.Controls.Add(this.rdo其他定标方法);
            this.grp定标方法.Controls.Add(this.rdo票决抽签法);
            this.grp定标方法.Controls.Add(this.rdo先评后抽法);
            this.grp定标方法.Controls.Add(this.txt其他定标方法);
            this.grp定标方法.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp定标方法.Location = new System.Drawing.Point(0, 261);
            this.grp定标方法.Name = "grp定标方法";
            this.grp定标方法.Radius = 10;
            this.grp定标方法.Size = new System.Drawing.Size(395, 275);
            this.grp定标方法.TabIndex = 2;
            this.grp定标方法.TabStop = false;
            this.grp定标方法.Text = "定标方法";
            this.grp定标方法.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // pnl票决抽签参数
            // 
            this.pnl票决抽签参数.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pnl票决抽签参数.Controls.Add(this.label12);
            this.pnl票决抽签参数.Controls.Add(this.txt中标候选人);
            this.pnl票决抽签参数.Controls.Add(this.label11);
            this.pnl票决抽签参数.Location = new System.Drawing.Point(34, 232);
            this.pnl票决抽签参数.Name = "pnl票决抽签参数";
            this.pnl票决抽签参数.Size = new System.Drawing.Size(269, 34);
            this.pnl票决抽签参数.TabIndex = 11;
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
            // rdo票决定标法
            // 
            this.rdo票决定标法.AutoSize = true;
            this.rdo票决定标法.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决定标法.Location = new System.Drawing.Point(16, 71);
            this.rdo票决定标法.Name = "rdo票决定标法";
            this.rdo票决定标法.Size = new System.Drawing.Size(83, 16);
            this.rdo票决定标法.TabIndex = 10;
            this.rdo票决定标法.TabStop = true;
            this.rdo票决定标法.Text = "票决定标法";
            this.rdo票决定标法.UseVisualStyleBackColor = true;
            // 
            // rdo其他定标方法
            // 
            this.rdo其他定标方法.AutoSize = true;
            this.rdo其他定标方法.BackColor = System.Drawing.Color.Transparent;
            this.rdo其他定标方法.Location = new System.Drawing.Point(16, 94);
            this.rdo其他定标方法.Name = "rdo其他定标方法";
            this.rdo其他定标方法.Size = new System.Drawing.Size(215, 16);
            this.rdo其他定标方法.TabIndex = 9;
            this.rdo其他定标方法.TabStop = true;
            this.rdo其他定标方法.Text = "经建设行政主管部门批准的其他方法";
            this.rdo其他定标方法.UseVisualStyleBackColor = true;
            // 
            // rdo票决抽签法
            // 
            this.rdo票决抽签法.AutoSize = true;
            this.rdo票决抽签法.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决抽签法.Location = new System.Drawing.Point(16, 48);
            this.rdo票决抽签法.Name = "rdo票决抽签法";
            this.rdo票决抽签法.Size = new System.Drawing.Size(83, 16);
            this.rdo票决抽签法.TabIndex = 8;
            this.rdo票决抽签法.TabStop = true;
            this.rdo票决抽签法.Text = "票决抽签法";
            this.rdo票决抽签法.UseVisualStyleBackColor = true;
            // 
            // rdo先评后抽法
            // 
            this.rdo先评后抽法.AutoSize = true;
            this.rdo先评后抽法.BackColor = System.Drawing.Color.Transparent;
            this.rdo先评后抽法.Location = new System.Drawing.Point(16, 25);
            this.rdo先评后抽法.Name = "rdo先评后抽法";
            this.rdo先评后抽法.Size = new System.Drawing.Size(83, 16);
            this.rdo先评后抽法.TabIndex = 7;
            this.rdo先评后抽法.TabStop = true;
            this.rdo先评后抽法.Text = "先评后抽法";
            this.rdo先评后抽法.UseVisualStyleBackColor = true;
            // 
            // txt其他定标方法
            // 
            this.txt其他定标方法.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt其他定标方法.Location = new System.Drawing.Point(34, 120);
            this.txt其他定标方法.Multiline = true;
            this.txt其他定标方法.Name = "txt其他定标方法";
            this.txt其他定标方法.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt其他定标方法.Size = new System.Drawing.Size(351, 106);
            this.txt其他定标方法.TabIndex = 5;
            this.txt其他定标方法.WaterColor = System.Drawing.Color.DarkGray;
            this.txt其他定标方法.WaterText = "";
            // 
            // grp入围方式
            // 
            this.grp入围方式.Controls.Add(this.chk票决方式2);
            this.grp入围方式.Controls.Add(this.chk票决方式1);
            this.grp入围方式.Controls.Add(this.label2);
            this.grp入围方式.Controls.Add(this.label1);
            this.grp入围方式.Controls.Add(this.rdo抽签方式);
            this.grp入围方式.Controls.Add(this.rdo票决方式);
            this.grp入围方式.Controls.Add(this.rdo其他);
            this.grp入围方式.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp入围方式.Location = new System.Drawing.Point(0, 111);
            this.grp入围方式.Name = "grp入围方式";
            this.grp入围方式.Radius = 10;
            this.grp入围方式.Size = new System.Drawing.Size(395, 150);
            this.grp入围方式.TabIndex = 13;
            this.grp入围方式.TabStop = false;
            this.grp入围方式.Text = "入围方式";
            this.grp入围方式.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // chk票决方式2
            // 
            this.chk票决方式2.AutoSize = true;
            this.chk票决方式2.BackColor = System.Drawing.Color.Transparent;
            this.chk票决方式2.Location = new System.Drawing.Point(97, 83);
            this.chk票决方式2.Name = "chk票决方式2";
            this.chk票决方式2.Size = new System.Drawing.Size(180, 16);
            this.chk票决方式2.TabIndex = 9;
            this.chk票决方式2.Tag = "递交投标文件时间靠前者入围";
            this.chk票决方式2.Text = "递交投标文件时间靠前者入围";
            this.chk票决方式2.UseVisualStyleBackColor = false;
            // 
            // chk票决方式1
            // 
            this.chk票决方式1.AutoSize = true;
            this.chk票决方式1.BackColor = System.Drawing.Color.Transparent;
            this.chk票决方式1.Location = new System.Drawing.Point(97, 61);
            this.chk票决方式1.Name = "chk票决方式1";
            this.chk票决方式1.Size = new System.Drawing.Size(72, 16);
            this.chk票决方式1.TabIndex = 8;
            this.chk票决方式1.Tag = "抽签入围";
            this.chk票决方式1.Text = "抽签入围";
            this.chk票决方式1.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(94, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(317, 12);
            this.label2.TabIndex = 6;
            this.label2.Tag = "7";
            this.label2.Text = "应淘汰投标人数时，对此并列的投标人采取如下确定方式：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(94, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(269, 12);
            this.label1.TabIndex = 6;
            this.label1.Tag = "6";
            this.label1.Text = "简单多数。当被淘汰最后一名有并列情况以至超过";
            // 
            // rdo抽签方式
            // 
            this.rdo抽签方式.AutoSize = true;
            this.rdo抽签方式.BackColor = System.Drawing.Color.Transparent;
            this.rdo抽签方式.Location = new System.Drawing.Point(19, 104);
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
            this.rdo票决方式.Location = new System.Drawing.Point(20, 25);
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
            this.rdo其他.Location = new System.Drawing.Point(19, 126);
            this.rdo其他.Name = "rdo其他";
            this.rdo其他.Size = new System.Drawing.Size(71, 16);
            this.rdo其他.TabIndex = 1;
            this.rdo其他.TabStop = true;
            this.rdo其他.Tag = "0";
            this.rdo其他.Text = "其他方法";
            this.rdo其他.UseVisualStyleBackColor = false;
            // 
            // grp评标方法
            // 
            this.grp评标方法.Controls.Add(this.txt其他评标方法);
            this.grp评标方法.Controls.Add(this.rdo其他评标方法);
            this.grp评标方法.Controls.Add(this.rdo定性评审法);
            this.grp评标方法.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp评标方法.Location = new System.Drawing.Point(0, 0);
            this.grp评标方法.Margin = new System.Windows.Forms.Padding(0);
            this.grp评标方法.Name = "grp评标方法";
            this.grp评标方法.Radius = 10;
            this.grp评标方法.Size = new System.Drawing.Size(395, 111);
            this.grp评标方法.TabIndex = 1;
            this.grp评标方法.TabStop = false;
            this.grp评标方法.Text = "评标方法";
            this.grp评标方法.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // txt其他评标方法
            // 
            this.txt其他评标方法.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt其他评标方法.Location = new System.Drawing.Point(16, 70);
            this.txt其他评标方法.Name = "txt其他评标方法";
            this.txt其他评标方法.Size = new System.Drawing.Size(370, 21);
            this.txt其他评标方法.TabIndex = 4;
            this.txt其他评标方法.WaterColor = System.Drawing.Color.DarkGray;
            this.txt其他评标方法.WaterText = "";
            // 
            // rdo其他评标方法
            // 
            this.rdo其他评标方法.AutoSize = true;
            this.rdo其他评标方法.BackColor = System.Drawing.Color.Transparent;
            this.rdo其他评标方法.Location = new System.Drawing.Point(16, 49);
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
            this.rdo定性评审法.Location = new System.Drawing.Point(16, 25);
            this.rdo定性评审法.Name = "rdo定性评审法";
            this.rdo定性评审法.Size = new System.Drawing.Size(83, 16);
            this.rdo定性评审法.TabIndex = 2;
            this.rdo定性评审法.TabStop = true;
            this.rdo定性评审法.Text = "定性评审法";
            this.rdo定性评审法.UseVisualStyleBackColor = true;
            // 
            // ProjectInfoUCtl_QT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_QT";
            this.Size = new System.Drawing.Size(898, 600);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.pnlNew.ResumeLayout(false);
            this.grp定标方法2.ResumeLayout(false);
            this.grp定标方法2.PerformLayout();
            this.pnl票决抽签参数2.ResumeLayout(false);
            this.pnl票决抽签参数2.PerformLayout();
            this.grp入围方式2.ResumeLayout(false);
            this.grp入围方式2.PerformLayout();
            this.grp评标方法2.ResumeLayout(false);
            this.grp评标方法2.PerformLayout();
            this.pnlOld.ResumeLayout(false);
            this.grp定标方法.ResumeLayout(false);
            this.grp定标方法.PerformLayout();
            this.pnl票决抽签参数.ResumeLayout(false);
            this.pnl票决抽签参数.PerformLayout();
            this.grp入围方式.ResumeLayout(false);
            this.grp入围方式.PerformLayout();
            this.grp评标方法.ResumeLayout(false);
            this.grp评标方法.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private MideVan.Common.PropertyGridEx pgProjectInfo;
        private MideVan.Windows.Forms.GroupBoxEx grp评标方法;
        private MideVan.Windows.Forms.RadioButtonEx rdo其他评标方法;
        private MideVan.Windows.Forms.RadioButtonEx rdo定性评审法;
        private MideVan.Windows.Forms.GroupBoxEx grp定标方法;
        private MideVan.Windows.Forms.TextBoxBaseEx txt其他评标方法;
        private MideVan.Windows.Forms.TextBoxBaseEx txt其他定标方法;
        private MideVan.Windows.Forms.RadioButtonEx rdo票决抽签法;
        private MideVan.Windows.Forms.RadioButtonEx rdo先评后抽法;
        private MideVan.Windows.Forms.RadioButtonEx rdo其他定标方法;
        private MideVan.Windows.Forms.GroupBoxEx grp入围方式;
        private MideVan.Windows.Forms.RadioButtonEx rdo抽签方式;
        private MideVan.Windows.Forms.RadioButtonEx rdo票决方式;
        private MideVan.Windows.Forms.RadioButtonEx rdo其他;
        private MideVan.Windows.Forms.CheckBoxEx chk票决方式2;
        private MideVan.Windows.Forms.CheckBoxEx chk票决方式1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnl票决抽签参数;
        private System.Windows.Forms.Label label12;
        private MideVan.Windows.Forms.TextBoxBaseEx txt中标候选人;
        private System.Windows.Forms.Label label11;
        private MideVan.Windows.Forms.RadioButtonEx rdo票决定标法;
        private MideVan.Windows.Forms.RadioButtonEx rdo定标集体议事法2;

        private System.Windows.Forms.Panel pnl票决抽签参数2;
        private System.Windows.Forms.Label label4;
        private MideVan.Windows.Forms.TextBoxBaseEx txt中标候选人2;
        private System.Windows.Forms.Label label5;
        private MideVan.Windows.Forms.RadioButtonEx rdo票决定标法2;
        private MideVan.Windows.Forms.RadioButtonEx rdo其他定标方法2;
        private MideVan.Windows.Forms.RadioButtonEx rdo票决抽签定标法2;
        private MideVan.Windows.Forms.RadioButtonEx rdo价格竞争定标法2;
        private System.Windows.Forms.Panel pnlNew;
        private MideVan.Windows.Forms.GroupBoxEx grp定标方法2;
        private MideVan.Windows.Forms.TextBoxBaseEx txt其他定标方法2;
        private MideVan.Windows.Forms.GroupBoxEx grp入围方式2;
        private MideVan.Windows.Forms.TextBoxBaseEx txt价格法具体规则2;
        private MideVan.Windows.Forms.RadioButtonEx rdo价格法2;
        private MideVan.Windows.Forms.RadioButtonEx rdo集体议事法2;
        private System.Windows.Forms.Label label6;
        private MideVan.Windows.Forms.RadioButtonEx rdo抽签法2;
        private MideVan.Windows.Forms.RadioButtonEx rdo票决法2;
        private MideVan.Windows.Forms.RadioButtonEx rdo其它2;
        private MideVan.Windows.Forms.GroupBoxEx grp评标方法2;
        private MideVan.Windows.Forms.TextBoxBaseEx txt其他评标方法2;
        private MideVan.Windows.Forms.RadioButtonEx rdo其他评标方法2;
        private MideVan.Windows.Forms.RadioButtonEx rdo定性评审法2;
        private System.Windows.Forms.Panel pnlOld;
        private MideVan.Windows.Forms.TextBoxBaseEx txt价格竞争定标法具体规则2;
        private System.Windows.Forms.Label label3;
    }
}
