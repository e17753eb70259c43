namespace MideVan.UserControls标书编制工具.深圳.建设工程 {
    partial class ProjectInfoUCtl_SJ {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pgProjectInfo = new MideVan.Common.PropertyGridEx();
            this.pnlNew = new System.Windows.Forms.Panel();
            this.pnlOld = new System.Windows.Forms.Panel();
            this.chk设计文本文件是否暗标评审 = new MideVan.Windows.Forms.CheckBoxEx();
            this.grp定标票决方式 = new MideVan.Windows.Forms.GroupBoxEx();
            this.txt其他 = new System.Windows.Forms.TextBox();
            this.rdo其他 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo简单多数 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo对比胜出 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp中标候选人 = new MideVan.Windows.Forms.GroupBoxEx();
            this.txt推荐有排序中标候选人数量 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.txt推荐无排序中标候选人数量 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.rdo有排序的中标候选人 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo无排序的中标候选人 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo委托评标委员会直接定标 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp评标方法 = new MideVan.Windows.Forms.GroupBoxEx();
            this.pnl评标方法_SZ = new System.Windows.Forms.Panel();
            this.rdo票决抽签 = new MideVan.Windows.Forms.RadioButtonEx();
            this.txt进入抽签环节的投标人数量 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.rdo票决定标法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo先评后抽法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.pnl评标方法_FJ = new System.Windows.Forms.Panel();
            this.rdo记名投票法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.label5 = new System.Windows.Forms.Label();
            this.chk设计文本文件是否暗标评审2 = new MideVan.Windows.Forms.CheckBoxEx();
            this.grp定标票决计算规则2 = new MideVan.Windows.Forms.GroupBoxEx();
            this.rdo简单多数2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo对比胜出2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp定标票决方式2 = new MideVan.Windows.Forms.GroupBoxEx();
            this.rdo直接票决2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo逐轮票决2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp中标候选人2 = new MideVan.Windows.Forms.GroupBoxEx();
            this.txt推荐有排序中标候选人数量2 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.txt推荐无排序中标候选人数量2 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.rdo有排序的中标候选人2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo无排序的中标候选人2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo委托评标委员会直接定标2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp评标方法2 = new MideVan.Windows.Forms.GroupBoxEx();
            this.pnl评标方法_SZ2 = new System.Windows.Forms.Panel();
            this.rdo随机抽签2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo票决抽签2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.txt进入抽签环节的投标人数量2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rdo票决定标法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo集体议事法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.pnl评标方法_FJ2 = new System.Windows.Forms.Panel();
            this.rdo记名投票法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlNew.SuspendLayout();
            this.pnlOld.SuspendLayout();
            this.grp定标票决方式.SuspendLayout();
            this.grp中标候选人.SuspendLayout();
            this.grp评标方法.SuspendLayout();
            this.pnl评标方法_SZ.SuspendLayout();
            this.pnl评标方法_FJ.SuspendLayout();
            this.grp定标票决计算规则2.SuspendLayout();
            this.grp定标票决方式2.SuspendLayout();
            this.grp中标候选人2.SuspendLayout();
            this.grp评标方法2.SuspendLayout();
            this.pnl评标方法_SZ2.SuspendLayout();
            this.pnl评标方法_FJ2.SuspendLayout();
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
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Panel2.Controls.Add(this.pnlNew);
            this.splitContainer1.Panel2.Controls.Add(this.pnlOld);
            this.splitContainer1.Size = new System.Drawing.Size(842, 633);
            this.splitContainer1.SplitterDistance = 481;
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
            this.pgProjectInfo.Size = new System.Drawing.Size(481, 633);
            this.pgProjectInfo.TabIndex = 1;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            // 
            // pnlNew
            // 
            this.pnlNew.Controls.Add(this.chk设计文本文件是否暗标评审2);
            this.pnlNew.Controls.Add(this.grp定标票决计算规则2);
            this.pnlNew.Controls.Add(this.grp定标票决方式2);
            this.pnlNew.Controls.Add(this.grp中标候选人2);
            this.pnlNew.Controls.Add(this.grp评标方法2);
            this.pnlNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNew.Location = new System.Drawing.Point(0, 0);
            this.pnlNew.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNew.Name = "pnlNew";
            this.pnlNew.Size = new System.Drawing.Size(357, 633);
            this.pnlNew.TabIndex = 0;
            // 
            // pnlOld
            // 
            this.pnlOld.Controls.Add(this.chk设计文本文件是否暗标评审);
            this.pnlOld.Controls.Add(this.grp定标票决方式);
            this.pnlOld.Controls.Add(this.grp中标候选人);
            this.pnlOld.Controls.Add(this.grp评标方法);
            this.pnlOld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOld.Location = new System.Drawing.Point(0, 0);
            this.pnlOld.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOld.Name = "pnlOld";
            this.pnlOld.Size = new System.Drawing.Size(357, 633);
            this.pnlOld.TabIndex = 0;
            // 
            // chk设计文本文件是否暗标评审
            // 
            this.chk设计文本文件是否暗标评审.AutoSize = true;
            this.chk设计文本文件是否暗标评审.BackColor = System.Drawing.Color.Transparent;
            this.chk设计文本文件是否暗标评审.Dock = System.Windows.Forms.DockStyle.Top;
            this.chk设计文本文件是否暗标评审.Location = new System.Drawing.Point(0, 377);
            this.chk设计文本文件是否暗标评审.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chk设计文本文件是否暗标评审.Name = "chk设计文本文件是否暗标评审";
            this.chk设计文本文件是否暗标评审.Padding = new System.Windows.Forms.Padding(10);
            this.chk设计文本文件是否暗标评审.Size = new System.Drawing.Size(357, 36);
            this.chk设计文本文件是否暗标评审.TabIndex = 13;
            this.chk设计文本文件是否暗标评审.Text = "设计文本文件是否采用暗标形式";
            this.chk设计文本文件是否暗标评审.UseVisualStyleBackColor = true;
            // 
            // grp定标票决方式
            // 
            this.grp定标票决方式.BackColor = System.Drawing.SystemColors.Window;
            this.grp定标票决方式.Controls.Add(this.txt其他);
            this.grp定标票决方式.Controls.Add(this.rdo其他);
            this.grp定标票决方式.Controls.Add(this.rdo简单多数);
            this.grp定标票决方式.Controls.Add(this.rdo对比胜出);
            this.grp定标票决方式.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp定标票决方式.Location = new System.Drawing.Point(0, 214);
            this.grp定标票决方式.Margin = new System.Windows.Forms.Padding(0);
            this.grp定标票决方式.Name = "grp定标票决方式";
            this.grp定标票决方式.Radius = 10;
            this.grp定标票决方式.Size = new System.Drawing.Size(357, 163);
            this.grp定标票决方式.TabIndex = 11;
            this.grp定标票决方式.TabStop = false;
            this.grp定标票决方式.Text = "定标票决方式";
            this.grp定标票决方式.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // txt其他
            // 
            this.txt其他.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt其他.Location = new System.Drawing.Point(72, 75);
            this.txt其他.Multiline = true;
            this.txt其他.Name = "txt其他";
            this.txt其他.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt其他.Size = new System.Drawing.Size(261, 79);
            this.txt其他.TabIndex = 3;
            // 
            // rdo其他
            // 
            this.rdo其他.AutoSize = true;
            this.rdo其他.BackColor = System.Drawing.Color.Transparent;
            this.rdo其他.Location = new System.Drawing.Point(19, 75);
            this.rdo其他.Name = "rdo其他";
            this.rdo其他.Size = new System.Drawing.Size(47, 16);
            this.rdo其他.TabIndex = 1;
            this.rdo其他.Text = "其他";
            this.rdo其他.UseVisualStyleBackColor = true;
            // 
            // rdo简单多数
            // 
            this.rdo简单多数.AutoSize = true;
            this.rdo简单多数.BackColor = System.Drawing.Color.Transparent;
            this.rdo简单多数.Location = new System.Drawing.Point(19, 27);
            this.rdo简单多数.Name = "rdo简单多数";
            this.rdo简单多数.Size = new System.Drawing.Size(71, 16);
            this.rdo简单多数.TabIndex = 2;
            this.rdo简单多数.Text = "简单多数";
            this.rdo简单多数.UseVisualStyleBackColor = true;
            // 
            // rdo对比胜出
            // 
            this.rdo对比胜出.AutoSize = true;
            this.rdo对比胜出.BackColor = System.Drawing.Color.Transparent;
            this.rdo对比胜出.Location = new System.Drawing.Point(19, 51);
            this.rdo对比胜出.Name = "rdo对比胜出";
            this.rdo对比胜出.Size = new System.Drawing.Size(71, 16);
            this.rdo对比胜出.TabIndex = 2;
            this.rdo对比胜出.Text = "对比胜出";
            this.rdo对比胜出.UseVisualStyleBackColor = true;
            // 
            // grp中标候选人
            // 
            this.grp中标候选人.BackColor = System.Drawing.SystemColors.Window;
            this.grp中标候选人.Controls.Add(this.txt推荐有排序中标候选人数量);
            this.grp中标候选人.Controls.Add(this.txt推荐无排序中标候选人数量);
            this.grp中标候选人.Controls.Add(this.rdo有排序的中标候选人);
            this.grp中标候选人.Controls.Add(this.rdo无排序的中标候选人);
            this.grp中标候选人.Controls.Add(this.rdo委托评标委员会直接定标);
            this.grp中标候选人.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp中标候选人.Location = new System.Drawing.Point(0, 104);
            this.grp中标候选人.Name = "grp中标候选人";
            this.grp中标候选人.Radius = 10;
            this.grp中标候选人.Size = new System.Drawing.Size(357, 110);
            this.grp中标候选人.TabIndex = 10;
            this.grp中标候选人.TabStop = false;
            this.grp中标候选人.Text = "中标候选人";
            this.grp中标候选人.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.grp中标候选人.Visible = false;
            // 
            // txt推荐有排序中标候选人数量
            // 
            this.txt推荐有排序中标候选人数量.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt推荐有排序中标候选人数量.Location = new System.Drawing.Point(64, 79);
            this.txt推荐有排序中标候选人数量.Name = "txt推荐有排序中标候选人数量";
            this.txt推荐有排序中标候选人数量.Size = new System.Drawing.Size(29, 21);
            this.txt推荐有排序中标候选人数量.TabIndex = 4;
            this.txt推荐有排序中标候选人数量.WaterColor = System.Drawing.Color.DarkGray;
            this.txt推荐有排序中标候选人数量.WaterText = "";
            // 
            // txt推荐无排序中标候选人数量
            // 
            this.txt推荐无排序中标候选人数量.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt推荐无排序中标候选人数量.Location = new System.Drawing.Point(64, 51);
            this.txt推荐无排序中标候选人数量.Name = "txt推荐无排序中标候选人数量";
            this.txt推荐无排序中标候选人数量.Size = new System.Drawing.Size(29, 21);
            this.txt推荐无排序中标候选人数量.TabIndex = 4;
            this.txt推荐无排序中标候选人数量.WaterColor = System.Drawing.Color.DarkGray;
            this.txt推荐无排序中标候选人数量.WaterText = "";
            // 
            // rdo有排序的中标候选人
            // 
            this.rdo有排序的中标候选人.AutoSize = true;
            this.rdo有排序的中标候选人.BackColor = System.Drawing.Color.Transparent;
            this.rdo有排序的中标候选人.Location = new System.Drawing.Point(17, 81);
            this.rdo有排序的中标候选人.Name = "rdo有排序的中标候选人";
            this.rdo有排序的中标候选人.Size = new System.Drawing.Size(203, 16);
            this.rdo有排序的中标候选人.TabIndex = 2;
            this.rdo有排序的中标候选人.TabStop = true;
            this.rdo有排序的中标候选人.Tag = "2";
            this.rdo有排序的中标候选人.Text = "推荐      名有排序的中标候选人";
            this.rdo有排序的中标候选人.UseVisualStyleBackColor = true;
            // 
            // rdo无排序的中标候选人
            // 
            this.rdo无排序的中标候选人.AutoSize = true;
            this.rdo无排序的中标候选人.BackColor = System.Drawing.Color.Transparent;
            this.rdo无排序的中标候选人.Location = new System.Drawing.Point(17, 53);
            this.rdo无排序的中标候选人.Name = "rdo无排序的中标候选人";
            this.rdo无排序的中标候选人.Size = new System.Drawing.Size(203, 16);
            this.rdo无排序的中标候选人.TabIndex = 1;
            this.rdo无排序的中标候选人.TabStop = true;
            this.rdo无排序的中标候选人.Tag = "1";
            this.rdo无排序的中标候选人.Text = "推荐      名无排序的中标候选人";
            this.rdo无排序的中标候选人.UseVisualStyleBackColor = true;
            // 
            // rdo委托评标委员会直接定标
            // 
            this.rdo委托评标委员会直接定标.AutoSize = true;
            this.rdo委托评标委员会直接定标.BackColor = System.Drawing.Color.Transparent;
            this.rdo委托评标委员会直接定标.Location = new System.Drawing.Point(17, 25);
            this.rdo委托评标委员会直接定标.Name = "rdo委托评标委员会直接定标";
            this.rdo委托评标委员会直接定标.Size = new System.Drawing.Size(155, 16);
            this.rdo委托评标委员会直接定标.TabIndex = 0;
            this.rdo委托评标委员会直接定标.TabStop = true;
            this.rdo委托评标委员会直接定标.Tag = "0";
            this.rdo委托评标委员会直接定标.Text = "委托评标委员会直接定标";
            this.rdo委托评标委员会直接定标.UseVisualStyleBackColor = true;
            // 
            // grp评标方法
            // 
            this.grp评标方法.BackColor = System.Drawing.SystemColors.Window;
            this.grp评标方法.Controls.Add(this.pnl评标方法_SZ);
            this.grp评标方法.Controls.Add(this.pnl评标方法_FJ);
            this.grp评标方法.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp评标方法.Location = new System.Drawing.Point(0, 0);
            this.grp评标方法.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.grp评标方法.Name = "grp评标方法";
            this.grp评标方法.Radius = 10;
            this.grp评标方法.Size = new System.Drawing.Size(357, 104);
            this.grp评标方法.TabIndex = 4;
            this.grp评标方法.TabStop = false;
            this.grp评标方法.Text = "评标方法";
            this.grp评标方法.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // pnl评标方法_SZ
            // 
            this.pnl评标方法_SZ.Controls.Add(this.rdo票决抽签);
            this.pnl评标方法_SZ.Controls.Add(this.txt进入抽签环节的投标人数量);
            this.pnl评标方法_SZ.Controls.Add(this.label3);
            this.pnl评标方法_SZ.Controls.Add(this.rdo票决定标法);
            this.pnl评标方法_SZ.Controls.Add(this.rdo先评后抽法);
            this.pnl评标方法_SZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl评标方法_SZ.Location = new System.Drawing.Point(3, 17);
            this.pnl评标方法_SZ.Name = "pnl评标方法_SZ";
            this.pnl评标方法_SZ.Size = new System.Drawing.Size(351, 84);
            this.pnl评标方法_SZ.TabIndex = 10;
            this.pnl评标方法_SZ.Visible = false;
            // 
            // rdo票决抽签
            // 
            this.rdo票决抽签.AutoSize = true;
            this.rdo票决抽签.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决抽签.Location = new System.Drawing.Point(14, 55);
            this.rdo票决抽签.Name = "rdo票决抽签";
            this.rdo票决抽签.Size = new System.Drawing.Size(125, 16);
            this.rdo票决抽签.TabIndex = 0;
            this.rdo票决抽签.TabStop = true;
            this.rdo票决抽签.Text = "定性评审+票决抽签";
            this.rdo票决抽签.UseVisualStyleBackColor = true;
            // 
            // txt进入抽签环节的投标人数量
            // 
            this.txt进入抽签环节的投标人数量.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt进入抽签环节的投标人数量.Location = new System.Drawing.Point(294, 53);
            this.txt进入抽签环节的投标人数量.Name = "txt进入抽签环节的投标人数量";
            this.txt进入抽签环节的投标人数量.Size = new System.Drawing.Size(34, 21);
            this.txt进入抽签环节的投标人数量.TabIndex = 6;
            this.txt进入抽签环节的投标人数量.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(132, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(215, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "（进入抽签环节的投标人数量       ）";
            // 
            // rdo票决定标法
            // 
            this.rdo票决定标法.AutoSize = true;
            this.rdo票决定标法.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决定标法.Location = new System.Drawing.Point(14, 31);
            this.rdo票决定标法.Name = "rdo票决定标法";
            this.rdo票决定标法.Size = new System.Drawing.Size(137, 16);
            this.rdo票决定标法.TabIndex = 0;
            this.rdo票决定标法.TabStop = true;
            this.rdo票决定标法.Text = "定性评审+票决定标法";
            this.rdo票决定标法.UseVisualStyleBackColor = true;
            // 
            // rdo先评后抽法
            // 
            this.rdo先评后抽法.AutoSize = true;
            this.rdo先评后抽法.BackColor = System.Drawing.Color.Transparent;
            this.rdo先评后抽法.Location = new System.Drawing.Point(14, 7);
            this.rdo先评后抽法.Name = "rdo先评后抽法";
            this.rdo先评后抽法.Size = new System.Drawing.Size(137, 16);
            this.rdo先评后抽法.TabIndex = 0;
            this.rdo先评后抽法.TabStop = true;
            this.rdo先评后抽法.Text = "定性评审+先评后抽法";
            this.rdo先评后抽法.UseVisualStyleBackColor = true;
            // 
            // pnl评标方法_FJ
            // 
            this.pnl评标方法_FJ.Controls.Add(this.rdo记名投票法);
            this.pnl评标方法_FJ.Controls.Add(this.label5);
            this.pnl评标方法_FJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl评标方法_FJ.Location = new System.Drawing.Point(3, 17);
            this.pnl评标方法_FJ.Name = "pnl评标方法_FJ";
            this.pnl评标方法_FJ.Size = new System.Drawing.Size(351, 84);
            this.pnl评标方法_FJ.TabIndex = 3;
            // 
            // rdo记名投票法
            // 
            this.rdo记名投票法.AutoSize = true;
            this.rdo记名投票法.BackColor = System.Drawing.Color.Transparent;
            this.rdo记名投票法.Location = new System.Drawing.Point(14, 9);
            this.rdo记名投票法.Name = "rdo记名投票法";
            this.rdo记名投票法.Size = new System.Drawing.Size(83, 16);
            this.rdo记名投票法.TabIndex = 1;
            this.rdo记名投票法.TabStop = true;
            this.rdo记名投票法.Text = "记名投票法";
            this.rdo记名投票法.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(89, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "（逐轮淘汰）";
            // 
            // chk设计文本文件是否暗标评审2
            // 
            this.chk设计文本文件是否暗标评审2.AutoSize = true;
            this.chk设计文本文件是否暗标评审2.BackColor = System.Drawing.Color.Transparent;
            this.chk设计文本文件是否暗标评审2.Dock = System.Windows.Forms.DockStyle.Top;
            this.chk设计文本文件是否暗标评审2.Location = new System.Drawing.Point(0, 409);
            this.chk设计文本文件是否暗标评审2.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chk设计文本文件是否暗标评审2.Name = "chk设计文本文件是否暗标评审2";
            this.chk设计文本文件是否暗标评审2.Padding = new System.Windows.Forms.Padding(10);
            this.chk设计文本文件是否暗标评审2.Size = new System.Drawing.Size(357, 36);
            this.chk设计文本文件是否暗标评审2.TabIndex = 18;
            this.chk设计文本文件是否暗标评审2.Text = "设计文本文件是否采用暗标形式";
            this.chk设计文本文件是否暗标评审2.UseVisualStyleBackColor = true;
            // 
            // grp定标票决计算规则2
            // 
            this.grp定标票决计算规则2.BackColor = System.Drawing.SystemColors.Window;
            this.grp定标票决计算规则2.Controls.Add(this.rdo简单多数2);
            this.grp定标票决计算规则2.Controls.Add(this.rdo对比胜出2);
            this.grp定标票决计算规则2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp定标票决计算规则2.Location = new System.Drawing.Point(0, 324);
            this.grp定标票决计算规则2.Margin = new System.Windows.Forms.Padding(0);
            this.grp定标票决计算规则2.Name = "grp定标票决计算规则2";
            this.grp定标票决计算规则2.Radius = 10;
            this.grp定标票决计算规则2.Size = new System.Drawing.Size(357, 85);
            this.grp定标票决计算规则2.TabIndex = 17;
            this.grp定标票决计算规则2.TabStop = false;
            this.grp定标票决计算规则2.Text = "定标票决计算规则";
            this.grp定标票决计算规则2.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // rdo简单多数2
            // 
            this.rdo简单多数2.AutoSize = true;
            this.rdo简单多数2.BackColor = System.Drawing.Color.Transparent;
            this.rdo简单多数2.Location = new System.Drawing.Point(19, 27);
            this.rdo简单多数2.Name = "rdo简单多数2";
            this.rdo简单多数2.Size = new System.Drawing.Size(71, 16);
            this.rdo简单多数2.TabIndex = 2;
            this.rdo简单多数2.Text = "简单多数";
            this.rdo简单多数2.UseVisualStyleBackColor = true;
            // 
            // rdo对比胜出2
            // 
            this.rdo对比胜出2.AutoSize = true;
            this.rdo对比胜出2.BackColor = System.Drawing.Color.Transparent;
            this.rdo对比胜出2.Location = new System.Drawing.Point(19, 51);
            this.rdo对比胜出2.Name = "rdo对比胜出2";
            this.rdo对比胜出2.Size = new System.Drawing.Size(71, 16);
            this.rdo对比胜出2.TabIndex = 2;
            this.rdo对比胜出2.Text = "对比胜出";
            this.rdo对比胜出2.UseVisualStyleBackColor = true;
            // 
            // grp定标票决方式2
            // 
            this.grp定标票决方式2.BackColor = System.Drawing.SystemColors.Window;
            this.grp定标票决方式2.Controls.Add(this.rdo直接票决2);
            this.grp定标票决方式2.Controls.Add(this.rdo逐轮票决2);
            this.grp定标票决方式2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp定标票决方式2.Location = new System.Drawing.Point(0, 239);
            this.grp定标票决方式2.Margin = new System.Windows.Forms.Padding(0);
            this.grp定标票决方式2.Name = "grp定标票决方式2";
            this.grp定标票决方式2.Radius = 10;
            this.grp定标票决方式2.Size = new System.Drawing.Size(357, 85);
            this.grp定标票决方式2.TabIndex = 16;
            this.grp定标票决方式2.TabStop = false;
            this.grp定标票决方式2.Text = "定标票决方式";
            this.grp定标票决方式2.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // rdo直接票决2
            // 
            this.rdo直接票决2.AutoSize = true;
            this.rdo直接票决2.BackColor = System.Drawing.Color.Transparent;
            this.rdo直接票决2.Location = new System.Drawing.Point(19, 27);
            this.rdo直接票决2.Name = "rdo直接票决2";
            this.rdo直接票决2.Size = new System.Drawing.Size(71, 16);
            this.rdo直接票决2.TabIndex = 2;
            this.rdo直接票决2.Text = "直接票决";
            this.rdo直接票决2.UseVisualStyleBackColor = true;
            // 
            // rdo逐轮票决2
            // 
            this.rdo逐轮票决2.AutoSize = true;
            this.rdo逐轮票决2.BackColor = System.Drawing.Color.Transparent;
            this.rdo逐轮票决2.Location = new System.Drawing.Point(19, 51);
            this.rdo逐轮票决2.Name = "rdo逐轮票决2";
            this.rdo逐轮票决2.Size = new System.Drawing.Size(71, 16);
            this.rdo逐轮票决2.TabIndex = 2;
            this.rdo逐轮票决2.Text = "逐轮票决";
            this.rdo逐轮票决2.UseVisualStyleBackColor = true;
            // 
            // grp中标候选人2
            // 
            this.grp中标候选人2.BackColor = System.Drawing.SystemColors.Window;
            this.grp中标候选人2.Controls.Add(this.txt推荐有排序中标候选人数量2);
            this.grp中标候选人2.Controls.Add(this.txt推荐无排序中标候选人数量2);
            this.grp中标候选人2.Controls.Add(this.rdo有排序的中标候选人2);
            this.grp中标候选人2.Controls.Add(this.rdo无排序的中标候选人2);
            this.grp中标候选人2.Controls.Add(this.rdo委托评标委员会直接定标2);
            this.grp中标候选人2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp中标候选人2.Location = new System.Drawing.Point(0, 129);
            this.grp中标候选人2.Name = "grp中标候选人2";
            this.grp中标候选人2.Radius = 10;
            this.grp中标候选人2.Size = new System.Drawing.Size(357, 110);
            this.grp中标候选人2.TabIndex = 15;
            this.grp中标候选人2.TabStop = false;
            this.grp中标候选人2.Text = "中标候选人";
            this.grp中标候选人2.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.grp中标候选人2.Visible = false;
            // 
            // txt推荐有排序中标候选人数量2
            // 
            this.txt推荐有排序中标候选人数量2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt推荐有排序中标候选人数量2.Location = new System.Drawing.Point(64, 79);
            this.txt推荐有排序中标候选人数量2.Name = "txt推荐有排序中标候选人数量2";
            this.txt推荐有排序中标候选人数量2.Size = new System.Drawing.Size(29, 21);
            this.txt推荐有排序中标候选人数量2.TabIndex = 4;
            this.txt推荐有排序中标候选人数量2.WaterColor = System.Drawing.Color.DarkGray;
            this.txt推荐有排序中标候选人数量2.WaterText = "";
            // 
            // txt推荐无排序中标候选人数量2
            // 
            this.txt推荐无排序中标候选人数量2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt推荐无排序中标候选人数量2.Location = new System.Drawing.Point(64, 51);
            this.txt推荐无排序中标候选人数量2.Name = "txt推荐无排序中标候选人数量2";
            this.txt推荐无排序中标候选人数量2.Size = new System.Drawing.Size(29, 21);
            this.txt推荐无排序中标候选人数量2.TabIndex = 4;
            this.txt推荐无排序中标候选人数量2.WaterColor = System.Drawing.Color.DarkGray;
            this.txt推荐无排序中标候选人数量2.WaterText = "";
            // 
            // rdo有排序的中标候选人2
            // 
            this.rdo有排序的中标候选人2.AutoSize = true;
            this.rdo有排序的中标候选人2.BackColor = System.Drawing.Color.Transparent;
            this.rdo有排序的中标候选人2.Location = new System.Drawing.Point(17, 81);
            this.rdo有排序的中标候选人2.Name = "rdo有排序的中标候选人2";
            this.rdo有排序的中标候选人2.Size = new System.Drawing.Size(203, 16);
            this.rdo有排序的中标候选人2.TabIndex = 2;
            this.rdo有排序的中标候选人2.TabStop = true;
            this.rdo有排序的中标候选人2.Tag = "2";
            this.rdo有排序的中标候选人2.Text = "推荐      名有排序的中标候选人";
            this.rdo有排序的中标候选人2.UseVisualStyleBackColor = true;
            // 
            // rdo无排序的中标候选人2
            // 
            this.rdo无排序的中标候选人2.AutoSize = true;
            this.rdo无排序的中标候选人2.BackColor = System.Drawing.Color.Transparent;
            this.rdo无排序的中标候选人2.Location = new System.Drawing.Point(17, 53);
            this.rdo无排序的中标候选人2.Name = "rdo无排序的中标候选人2";
            this.rdo无排序的中标候选人2.Size = new System.Drawing.Size(203, 16);
            this.rdo无排序的中标候选人2.TabIndex = 1;
            this.rdo无排序的中标候选人2.TabStop = true;
            this.rdo无排序的中标候选人2.Tag = "1";
            this.rdo无排序的中标候选人2.Text = "推荐      名无排序的中标候选人";
            this.rdo无排序的中标候选人2.UseVisualStyleBackColor = true;
            // 
            // rdo委托评标委员会直接定标2
            // 
            this.rdo委托评标委员会直接定标2.AutoSize = true;
            this.rdo委托评标委员会直接定标2.BackColor = System.Drawing.Color.Transparent;
            this.rdo委托评标委员会直接定标2.Location = new System.Drawing.Point(17, 25);
            this.rdo委托评标委员会直接定标2.Name = "rdo委托评标委员会直接定标2";
            this.rdo委托评标委员会直接定标2.Size = new System.Drawing.Size(155, 16);
            this.rdo委托评标委员会直接定标2.TabIndex = 0;
            this.rdo委托评标委员会直接定标2.TabStop = true;
            this.rdo委托评标委员会直接定标2.Tag = "0";
            this.rdo委托评标委员会直接定标2.Text = "委托评标委员会直接定标";
            this.rdo委托评标委员会直接定标2.UseVisualStyleBackColor = true;
            // 
            // grp评标方法2
            // 
            this.grp评标方法2.BackColor = System.Drawing.SystemColors.Window;
            this.grp评标方法2.Controls.Add(this.pnl评标方法_SZ2);
            this.grp评标方法2.Controls.Add(this.pnl评标方法_FJ2);
            this.grp评标方法2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp评标方法2.Location = new System.Drawing.Point(0, 0);
            this.grp评标方法2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.grp评标方法2.Name = "grp评标方法2";
            this.grp评标方法2.Radius = 10;
            this.grp评标方法2.Size = new System.Drawing.Size(357, 129);
            this.grp评标方法2.TabIndex = 14;
            this.grp评标方法2.TabStop = false;
            this.grp评标方法2.Text = "评标方法";
            this.grp评标方法2.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // pnl评标方法_SZ2
            // 
            this.pnl评标方法_SZ2.Controls.Add(this.rdo随机抽签2);
            this.pnl评标方法_SZ2.Controls.Add(this.rdo票决抽签2);
            this.pnl评标方法_SZ2.Controls.Add(this.txt进入抽签环节的投标人数量2);
            this.pnl评标方法_SZ2.Controls.Add(this.label1);
            this.pnl评标方法_SZ2.Controls.Add(this.rdo票决定标法2);
            this.pnl评标方法_SZ2.Controls.Add(this.rdo集体议事法2);
            this.pnl评标方法_SZ2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl评标方法_SZ2.Location = new System.Drawing.Point(3, 17);
            this.pnl评标方法_SZ2.Name = "pnl评标方法_SZ2";
            this.pnl评标方法_SZ2.Size = new System.Drawing.Size(351, 109);
            this.pnl评标方法_SZ2.TabIndex = 10;
            this.pnl评标方法_SZ2.Visible = false;
            // 
            // rdo随机抽签2
            // 
            this.rdo随机抽签2.AutoSize = true;
            this.rdo随机抽签2.BackColor = System.Drawing.Color.Transparent;
            this.rdo随机抽签2.Location = new System.Drawing.Point(16, 78);
            this.rdo随机抽签2.Name = "rdo随机抽签2";
            this.rdo随机抽签2.Size = new System.Drawing.Size(125, 16);
            this.rdo随机抽签2.TabIndex = 7;
            this.rdo随机抽签2.Text = "定性评审+随机抽签";
            this.rdo随机抽签2.UseVisualStyleBackColor = true;
            // 
            // rdo票决抽签2
            // 
            this.rdo票决抽签2.AutoSize = true;
            this.rdo票决抽签2.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决抽签2.Location = new System.Drawing.Point(16, 31);
            this.rdo票决抽签2.Name = "rdo票决抽签2";
            this.rdo票决抽签2.Size = new System.Drawing.Size(161, 16);
            this.rdo票决抽签2.TabIndex = 0;
            this.rdo票决抽签2.TabStop = true;
            this.rdo票决抽签2.Text = "定性评审+票决抽签定标法";
            this.rdo票决抽签2.UseVisualStyleBackColor = true;
            // 
            // txt进入抽签环节的投标人数量2
            // 
            this.txt进入抽签环节的投标人数量2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt进入抽签环节的投标人数量2.Location = new System.Drawing.Point(335, 30);
            this.txt进入抽签环节的投标人数量2.Name = "txt进入抽签环节的投标人数量2";
            this.txt进入抽签环节的投标人数量2.Size = new System.Drawing.Size(34, 21);
            this.txt进入抽签环节的投标人数量2.TabIndex = 6;
            this.txt进入抽签环节的投标人数量2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(171, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(215, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "（进入抽签环节的投标人数量       ）";
            // 
            // rdo票决定标法2
            // 
            this.rdo票决定标法2.AutoSize = true;
            this.rdo票决定标法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决定标法2.Location = new System.Drawing.Point(16, 6);
            this.rdo票决定标法2.Name = "rdo票决定标法2";
            this.rdo票决定标法2.Size = new System.Drawing.Size(137, 16);
            this.rdo票决定标法2.TabIndex = 0;
            this.rdo票决定标法2.TabStop = true;
            this.rdo票决定标法2.Text = "定性评审+票决定标法";
            this.rdo票决定标法2.UseVisualStyleBackColor = true;
            // 
            // rdo集体议事法2
            // 
            this.rdo集体议事法2.AutoSize = true;
            this.rdo集体议事法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo集体议事法2.Location = new System.Drawing.Point(16, 54);
            this.rdo集体议事法2.Name = "rdo集体议事法2";
            this.rdo集体议事法2.Size = new System.Drawing.Size(137, 16);
            this.rdo集体议事法2.TabIndex = 0;
            this.rdo集体议事法2.TabStop = true;
            this.rdo集体议事法2.Text = "定性评审+集体议事法";
            this.rdo集体议事法2.UseVisualStyleBackColor = true;
            // 
            // pnl评标方法_FJ2
            // 
            this.pnl评标方法_FJ2.Controls.Add(this.rdo记名投票法2);
            this.pnl评标方法_FJ2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl评标方法_FJ2.Location = new System.Drawing.Point(3, 17);
            this.pnl评标方法_FJ2.Name = "pnl评标方法_FJ2";
            this.pnl评标方法_FJ2.Size = new System.Drawing.Size(351, 109);
            this.pnl评标方法_FJ2.TabIndex = 3;
            // 
            // rdo记名投票法2
            // 
            this.rdo记名投票法2.AutoSize = true;
            this.rdo记名投票法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo记名投票法2.Location = new System.Drawing.Point(14, 9);
            this.rdo记名投票法2.Name = "rdo记名投票法2";
            this.rdo记名投票法2.Size = new System.Drawing.Size(221, 16);
            this.rdo记名投票法2.TabIndex = 1;
            this.rdo记名投票法2.TabStop = true;
            this.rdo记名投票法2.Text = "记名投票法（逐轮淘汰）+票决定标法";
            this.rdo记名投票法2.UseVisualStyleBackColor = true;
            // 
            // ProjectInfoUCtl_SJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_SJ";
            this.Size = new System.Drawing.Size(842, 633);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.pnlNew.ResumeLayout(false);
            this.pnlNew.PerformLayout();
            this.pnlOld.ResumeLayout(false);
            this.pnlOld.PerformLayout();
            this.grp定标票决方式.ResumeLayout(false);
            this.grp定标票决方式.PerformLayout();
            this.grp中标候选人.ResumeLayout(false);
            this.grp中标候选人.PerformLayout();
            this.grp评标方法.ResumeLayout(false);
            this.pnl评标方法_SZ.ResumeLayout(false);
            this.pnl评标方法_SZ.PerformLayout();
            this.pnl评标方法_FJ.ResumeLayout(false);
            this.pnl评标方法_FJ.PerformLayout();
            this.grp定标票决计算规则2.ResumeLayout(false);
            this.grp定标票决计算规则2.PerformLayout();
            this.grp定标票决方式2.ResumeLayout(false);
            this.grp定标票决方式2.PerformLayout();
            this.grp中标候选人2.ResumeLayout(false);
            this.grp中标候选人2.PerformLayout();
            this.grp评标方法2.ResumeLayout(false);
            this.pnl评标方法_SZ2.ResumeLayout(false);
            this.pnl评标方法_SZ2.PerformLayout();
            this.pnl评标方法_FJ2.ResumeLayout(false);
            this.pnl评标方法_FJ2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private Common.PropertyGridEx pgProjectInfo;
        private Windows.Forms.GroupBoxEx grp评标方法;
        private Windows.Forms.RadioButtonEx rdo记名投票法;
        private System.Windows.Forms.Panel pnl评标方法_SZ;
        private System.Windows.Forms.Panel pnl评标方法_FJ;
        private Windows.Forms.RadioButtonEx rdo票决抽签;
        private Windows.Forms.RadioButtonEx rdo票决定标法;
        private Windows.Forms.RadioButtonEx rdo先评后抽法;
        private Windows.Forms.GroupBoxEx grp中标候选人;
        private Windows.Forms.TextBoxBaseEx txt推荐有排序中标候选人数量;
        private Windows.Forms.TextBoxBaseEx txt推荐无排序中标候选人数量;
        private Windows.Forms.RadioButtonEx rdo有排序的中标候选人;
        private Windows.Forms.RadioButtonEx rdo无排序的中标候选人;
        private Windows.Forms.RadioButtonEx rdo委托评标委员会直接定标;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt进入抽签环节的投标人数量;
        private System.Windows.Forms.Label label3;
        private Windows.Forms.GroupBoxEx grp定标票决方式;
        private System.Windows.Forms.TextBox txt其他;
        private Windows.Forms.RadioButtonEx rdo其他;
        private Windows.Forms.RadioButtonEx rdo简单多数;
        private Windows.Forms.RadioButtonEx rdo对比胜出;
        private Windows.Forms.CheckBoxEx chk设计文本文件是否暗标评审;
        private System.Windows.Forms.Panel pnlNew;
        private System.Windows.Forms.Panel pnlOld;
        private Windows.Forms.CheckBoxEx chk设计文本文件是否暗标评审2;
        private Windows.Forms.GroupBoxEx grp定标票决计算规则2;
        private Windows.Forms.RadioButtonEx rdo简单多数2;
        private Windows.Forms.RadioButtonEx rdo对比胜出2;
        private Windows.Forms.GroupBoxEx grp定标票决方式2;
        private Windows.Forms.RadioButtonEx rdo直接票决2;
        private Windows.Forms.RadioButtonEx rdo逐轮票决2;
        private Windows.Forms.GroupBoxEx grp中标候选人2;
        private Windows.Forms.TextBoxBaseEx txt推荐有排序中标候选人数量2;
        private Windows.Forms.TextBoxBaseEx txt推荐无排序中标候选人数量2;
        private Windows.Forms.RadioButtonEx rdo有排序的中标候选人2;
        private Windows.Forms.RadioButtonEx rdo无排序的中标候选人2;
        private Windows.Forms.RadioButtonEx rdo委托评标委员会直接定标2;
        private Windows.Forms.GroupBoxEx grp评标方法2;
        private System.Windows.Forms.Panel pnl评标方法_SZ2;
        private Windows.Forms.RadioButtonEx rdo随机抽签2;
        private Windows.Forms.RadioButtonEx rdo票决抽签2;
        private System.Windows.Forms.TextBox txt进入抽签环节的投标人数量2;
        private System.Windows.Forms.Label label1;
        private Windows.Forms.RadioButtonEx rdo票决定标法2;
        private Windows.Forms.RadioButtonEx rdo集体议事法2;
        private System.Windows.Forms.Panel pnl评标方法_FJ2;
        private Windows.Forms.RadioButtonEx rdo记名投票法2;
    }
}
