namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    partial class ProjectInfoUCtl_SZ_JL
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pgProjectInfo = new MideVan.Common.PropertyGridEx();
            this.gbZBHXRYZBR = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rbZLPJF = new System.Windows.Forms.RadioButton();
            this.rbYCPJF = new System.Windows.Forms.RadioButton();
            this.rbKBHCQ = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbXPHC = new System.Windows.Forms.RadioButton();
            this.rbXPHD = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rb4 = new System.Windows.Forms.RadioButton();
            this.rb3 = new System.Windows.Forms.RadioButton();
            this.rb5 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbPBDBFL = new System.Windows.Forms.RadioButton();
            this.rbPBDBYT = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.gbScoreFactor = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtScoreFactor = new System.Windows.Forms.TextBox();
            this.gbZZJFee = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtZZJFee = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkCheckRepair = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPWCount = new System.Windows.Forms.TextBox();
            this.gbFeeQuote = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtConstructionQuote = new System.Windows.Forms.TextBox();
            this.gbOpenDate = new System.Windows.Forms.GroupBox();
            this.rdbDarkBid = new System.Windows.Forms.RadioButton();
            this.rdbOpenBid = new System.Windows.Forms.RadioButton();
            this.plXPHCMethod = new System.Windows.Forms.Panel();
            this.rdbTop3 = new System.Windows.Forms.RadioButton();
            this.rdbTop4 = new System.Windows.Forms.RadioButton();
            this.rdbTop5 = new System.Windows.Forms.RadioButton();
            this.chkIsXPHCMethod = new System.Windows.Forms.CheckBox();
            this.gbEvalWeight = new System.Windows.Forms.GroupBox();
            this.plQZ = new System.Windows.Forms.Panel();
            this.lblJL_WCReply = new System.Windows.Forms.Label();
            this.txtJL_WCReply = new System.Windows.Forms.TextBox();
            this.lblJL_WCPrecept = new System.Windows.Forms.Label();
            this.txtJL_WCPrecept = new System.Windows.Forms.TextBox();
            this.lblJL_WCQualify = new System.Windows.Forms.Label();
            this.txtJL_WCQualify = new System.Windows.Forms.TextBox();
            this.lblJL_WCQuote = new System.Windows.Forms.Label();
            this.txtJL_WCQuote = new System.Windows.Forms.TextBox();
            this.plZHMethod = new System.Windows.Forms.Panel();
            this.rdbZHWeight2 = new System.Windows.Forms.RadioButton();
            this.rdbZHWeight1 = new System.Windows.Forms.RadioButton();
            this.plFNMethod = new System.Windows.Forms.Panel();
            this.rdbFNWeight2 = new System.Windows.Forms.RadioButton();
            this.rdbFNWeight1 = new System.Windows.Forms.RadioButton();
            this.chkIsAnswer = new System.Windows.Forms.CheckBox();
            this.gbDBFF = new System.Windows.Forms.GroupBox();
            this.plDXPS = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtElector = new System.Windows.Forms.TextBox();
            this.lblElector = new System.Windows.Forms.Label();
            this.plXPHD = new System.Windows.Forms.Panel();
            this.rdbZJPJF = new System.Windows.Forms.RadioButton();
            this.rdbPJCQF = new System.Windows.Forms.RadioButton();
            this.rdbZLPJF = new System.Windows.Forms.RadioButton();
            this.rdbXPHC = new System.Windows.Forms.RadioButton();
            this.rdbXPHD = new System.Windows.Forms.RadioButton();
            this.plQTFF = new System.Windows.Forms.Panel();
            this.txtQTDB = new System.Windows.Forms.TextBox();
            this.rdbQTDB = new System.Windows.Forms.RadioButton();
            this.rdbCQDB = new System.Windows.Forms.RadioButton();
            this.gbEvalMethod = new System.Windows.Forms.GroupBox();
            this.rdbQTFF = new System.Windows.Forms.RadioButton();
            this.rdbDXPS = new System.Windows.Forms.RadioButton();
            this.rdbZHPG = new System.Windows.Forms.RadioButton();
            this.rdbFNYX = new System.Windows.Forms.RadioButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbZBHXRYZBR.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbScoreFactor.SuspendLayout();
            this.gbZZJFee.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbFeeQuote.SuspendLayout();
            this.gbOpenDate.SuspendLayout();
            this.plXPHCMethod.SuspendLayout();
            this.gbEvalWeight.SuspendLayout();
            this.plQZ.SuspendLayout();
            this.plZHMethod.SuspendLayout();
            this.plFNMethod.SuspendLayout();
            this.gbDBFF.SuspendLayout();
            this.plDXPS.SuspendLayout();
            this.plXPHD.SuspendLayout();
            this.plQTFF.SuspendLayout();
            this.gbEvalMethod.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.pgProjectInfo);
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Panel2.Controls.Add(this.gbZBHXRYZBR);
            this.splitContainer1.Panel2.Controls.Add(this.gbScoreFactor);
            this.splitContainer1.Panel2.Controls.Add(this.gbZZJFee);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.gbFeeQuote);
            this.splitContainer1.Panel2.Controls.Add(this.gbOpenDate);
            this.splitContainer1.Panel2.Controls.Add(this.plXPHCMethod);
            this.splitContainer1.Panel2.Controls.Add(this.chkIsXPHCMethod);
            this.splitContainer1.Panel2.Controls.Add(this.gbEvalWeight);
            this.splitContainer1.Panel2.Controls.Add(this.chkIsAnswer);
            this.splitContainer1.Panel2.Controls.Add(this.gbDBFF);
            this.splitContainer1.Panel2.Controls.Add(this.gbEvalMethod);
            this.splitContainer1.Size = new System.Drawing.Size(752, 900);
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.TabIndex = 0;
            // 
            // pgProjectInfo
            // 
            this.pgProjectInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgProjectInfo.HelpVisible = false;
            this.pgProjectInfo.Location = new System.Drawing.Point(0, 0);
            this.pgProjectInfo.Name = "pgProjectInfo";
            this.pgProjectInfo.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.pgProjectInfo.Size = new System.Drawing.Size(300, 900);
            this.pgProjectInfo.TabIndex = 1;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            // 
            // gbZBHXRYZBR
            // 
            this.gbZBHXRYZBR.Controls.Add(this.panel4);
            this.gbZBHXRYZBR.Controls.Add(this.panel3);
            this.gbZBHXRYZBR.Controls.Add(this.panel2);
            this.gbZBHXRYZBR.Controls.Add(this.panel1);
            this.gbZBHXRYZBR.Controls.Add(this.label6);
            this.gbZBHXRYZBR.Controls.Add(this.label5);
            this.gbZBHXRYZBR.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbZBHXRYZBR.Location = new System.Drawing.Point(0, 818);
            this.gbZBHXRYZBR.Name = "gbZBHXRYZBR";
            this.gbZBHXRYZBR.Size = new System.Drawing.Size(431, 237);
            this.gbZBHXRYZBR.TabIndex = 14;
            this.gbZBHXRYZBR.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rbZLPJF);
            this.panel4.Controls.Add(this.rbYCPJF);
            this.panel4.Controls.Add(this.rbKBHCQ);
            this.panel4.Location = new System.Drawing.Point(55, 203);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(387, 33);
            this.panel4.TabIndex = 15;
            // 
            // rbZLPJF
            // 
            this.rbZLPJF.AutoSize = true;
            this.rbZLPJF.Location = new System.Drawing.Point(88, 13);
            this.rbZLPJF.Name = "rbZLPJF";
            this.rbZLPJF.Size = new System.Drawing.Size(83, 16);
            this.rbZLPJF.TabIndex = 10;
            this.rbZLPJF.TabStop = true;
            this.rbZLPJF.Text = "依次排名";
            this.rbZLPJF.UseVisualStyleBackColor = true;
            this.rbZLPJF.CheckedChanged += new System.EventHandler(this.rbZLPJF_CheckedChanged);
            // 
            // rbYCPJF
            // 
            this.rbYCPJF.AutoSize = true;
            this.rbYCPJF.Location = new System.Drawing.Point(1, 13);
            this.rbYCPJF.Name = "rbYCPJF";
            this.rbYCPJF.Size = new System.Drawing.Size(83, 16);
            this.rbYCPJF.TabIndex = 9;
            this.rbYCPJF.TabStop = true;
            this.rbYCPJF.UseVisualStyleBackColor = true;
            this.rbYCPJF.CheckedChanged += new System.EventHandler(this.rbYCPJF_CheckedChanged);
            // 
            // rbKBHCQ
            // 
            this.rbKBHCQ.Location = new System.Drawing.Point(177, 3);
            this.rbKBHCQ.Name = "rbKBHCQ";
            this.rbKBHCQ.Size = new System.Drawing.Size(205, 35);
            this.rbKBHCQ.TabIndex = 11;
            this.rbKBHCQ.TabStop = true;
            this.rbKBHCQ.UseVisualStyleBackColor = true;
            this.rbKBHCQ.CheckedChanged += new System.EventHandler(this.rbKBHCQ_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbXPHC);
            this.panel3.Controls.Add(this.rbXPHD);
            this.panel3.Location = new System.Drawing.Point(33, 126);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(409, 75);
            this.panel3.TabIndex = 14;
            // 
            // rbXPHC
            // 
            this.rbXPHC.Location = new System.Drawing.Point(3, 3);
            this.rbXPHC.Name = "rbXPHC";
            this.rbXPHC.Size = new System.Drawing.Size(403, 37);
            this.rbXPHC.TabIndex = 7;
            this.rbXPHC.TabStop = true;
            this.rbXPHC.UseVisualStyleBackColor = true;
            this.rbXPHC.CheckedChanged += new System.EventHandler(this.rbXPHC_CheckedChanged);
            // 
            // rbXPHD
            // 
            this.rbXPHD.Location = new System.Drawing.Point(3, 39);
            this.rbXPHD.Name = "rbXPHD";
            this.rbXPHD.Size = new System.Drawing.Size(403, 34);
            this.rbXPHD.TabIndex = 8;
            this.rbXPHD.TabStop = true;
            this.rbXPHD.UseVisualStyleBackColor = true;
            this.rbXPHD.CheckedChanged += new System.EventHandler(this.rbXPHD_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rb4);
            this.panel2.Controls.Add(this.rb3);
            this.panel2.Controls.Add(this.rb5);
            this.panel2.Location = new System.Drawing.Point(158, 86);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(145, 20);
            this.panel2.TabIndex = 13;
            // 
            // rb4
            // 
            this.rb4.AutoSize = true;
            this.rb4.Location = new System.Drawing.Point(56, 3);
            this.rb4.Name = "rb4";
            this.rb4.Size = new System.Drawing.Size(41, 16);
            this.rb4.TabIndex = 4;
            this.rb4.TabStop = true;
            this.rb4.UseVisualStyleBackColor = true;
            this.rb4.CheckedChanged += new System.EventHandler(this.rb4_CheckedChanged);
            // 
            // rb3
            // 
            this.rb3.AutoSize = true;
            this.rb3.Location = new System.Drawing.Point(9, 3);
            this.rb3.Name = "rb3";
            this.rb3.Size = new System.Drawing.Size(41, 16);
            this.rb3.TabIndex = 3;
            this.rb3.TabStop = true;
            this.rb3.UseVisualStyleBackColor = true;
            this.rb3.CheckedChanged += new System.EventHandler(this.rb3_CheckedChanged);
            // 
            // rb5
            // 
            this.rb5.AutoSize = true;
            this.rb5.Location = new System.Drawing.Point(103, 3);
            this.rb5.Name = "rb5";
            this.rb5.Size = new System.Drawing.Size(41, 16);
            this.rb5.TabIndex = 5;
            this.rb5.TabStop = true;
            this.rb5.UseVisualStyleBackColor = true;
            this.rb5.CheckedChanged += new System.EventHandler(this.rb5_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbPBDBFL);
            this.panel1.Controls.Add(this.rbPBDBYT);
            this.panel1.Location = new System.Drawing.Point(3, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(442, 71);
            this.panel1.TabIndex = 12;
            // 
            // rbPBDBFL
            // 
            this.rbPBDBFL.Location = new System.Drawing.Point(2, 36);
            this.rbPBDBFL.Name = "rbPBDBFL";
            this.rbPBDBFL.Size = new System.Drawing.Size(439, 31);
            this.rbPBDBFL.TabIndex = 1;
            this.rbPBDBFL.TabStop = true;
            this.rbPBDBFL.UseVisualStyleBackColor = true;
            this.rbPBDBFL.CheckedChanged += new System.EventHandler(this.rbPBDBFL_CheckedChanged);
            // 
            // rbPBDBYT
            // 
            this.rbPBDBYT.Location = new System.Drawing.Point(2, 2);
            this.rbPBDBYT.Name = "rbPBDBYT";
            this.rbPBDBYT.Size = new System.Drawing.Size(439, 31);
            this.rbPBDBYT.TabIndex = 0;
            this.rbPBDBYT.TabStop = true;
            this.rbPBDBYT.UseVisualStyleBackColor = true;
            this.rbPBDBYT.CheckedChanged += new System.EventHandler(this.rbPBDBYT_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 110);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(173, 12);
            this.label6.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(137, 12);
            this.label5.TabIndex = 2;
            // 
            // gbScoreFactor
            // 
            this.gbScoreFactor.Controls.Add(this.label4);
            this.gbScoreFactor.Controls.Add(this.txtScoreFactor);
            this.gbScoreFactor.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbScoreFactor.Location = new System.Drawing.Point(0, 768);
            this.gbScoreFactor.Name = "gbScoreFactor";
            this.gbScoreFactor.Size = new System.Drawing.Size(431, 50);
            this.gbScoreFactor.TabIndex = 13;
            this.gbScoreFactor.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(165, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 2;
            // 
            // txtScoreFactor
            // 
            this.txtScoreFactor.Location = new System.Drawing.Point(20, 20);
            this.txtScoreFactor.Name = "txtScoreFactor";
            this.txtScoreFactor.Size = new System.Drawing.Size(139, 21);
            this.txtScoreFactor.TabIndex = 1;
            this.txtScoreFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtScoreFactor.TextChanged += new System.EventHandler(this.txtScoreFactor_TextChanged);
            // 
            // gbZZJFee
            // 
            this.gbZZJFee.Controls.Add(this.label3);
            this.gbZZJFee.Controls.Add(this.txtZZJFee);
            this.gbZZJFee.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbZZJFee.Location = new System.Drawing.Point(0, 719);
            this.gbZZJFee.Name = "gbZZJFee";
            this.gbZZJFee.Size = new System.Drawing.Size(431, 49);
            this.gbZZJFee.TabIndex = 10;
            this.gbZZJFee.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(165, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 1;
            // 
            // txtZZJFee
            // 
            this.txtZZJFee.Location = new System.Drawing.Point(20, 18);
            this.txtZZJFee.Name = "txtZZJFee";
            this.txtZZJFee.Size = new System.Drawing.Size(139, 21);
            this.txtZZJFee.TabIndex = 0;
            this.txtZZJFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtZZJFee.TextChanged += new System.EventHandler(this.txtZZJFee_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkCheckRepair);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 657);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(431, 62);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            // 
            // chkCheckRepair
            // 
            this.chkCheckRepair.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCheckRepair.Location = new System.Drawing.Point(3, 17);
            this.chkCheckRepair.Name = "chkCheckRepair";
            this.chkCheckRepair.Size = new System.Drawing.Size(425, 42);
            this.chkCheckRepair.TabIndex = 0;
            this.chkCheckRepair.UseVisualStyleBackColor = true;
            this.chkCheckRepair.CheckedChanged += new System.EventHandler(this.chkCheckRepair_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtPWCount);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 615);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(431, 42);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(165, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 1;
            // 
            // txtPWCount
            // 
            this.txtPWCount.Location = new System.Drawing.Point(20, 16);
            this.txtPWCount.Name = "txtPWCount";
            this.txtPWCount.Size = new System.Drawing.Size(139, 21);
            this.txtPWCount.TabIndex = 0;
            this.txtPWCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPWCount.TextChanged += new System.EventHandler(this.txtPWCount_TextChanged);
            // 
            // gbFeeQuote
            // 
            this.gbFeeQuote.Controls.Add(this.label1);
            this.gbFeeQuote.Controls.Add(this.txtConstructionQuote);
            this.gbFeeQuote.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbFeeQuote.Location = new System.Drawing.Point(0, 572);
            this.gbFeeQuote.Name = "gbFeeQuote";
            this.gbFeeQuote.Size = new System.Drawing.Size(431, 43);
            this.gbFeeQuote.TabIndex = 9;
            this.gbFeeQuote.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(165, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 1;
            // 
            // txtConstructionQuote
            // 
            this.txtConstructionQuote.Location = new System.Drawing.Point(20, 16);
            this.txtConstructionQuote.Name = "txtConstructionQuote";
            this.txtConstructionQuote.Size = new System.Drawing.Size(139, 21);
            this.txtConstructionQuote.TabIndex = 0;
            this.txtConstructionQuote.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtConstructionQuote.TextChanged += new System.EventHandler(this.txtConstructionQuote_TextChanged);
            // 
            // gbOpenDate
            // 
            this.gbOpenDate.Controls.Add(this.rdbDarkBid);
            this.gbOpenDate.Controls.Add(this.rdbOpenBid);
            this.gbOpenDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbOpenDate.Location = new System.Drawing.Point(0, 523);
            this.gbOpenDate.Name = "gbOpenDate";
            this.gbOpenDate.Size = new System.Drawing.Size(431, 49);
            this.gbOpenDate.TabIndex = 8;
            this.gbOpenDate.TabStop = false;
            // 
            // rdbDarkBid
            // 
            this.rdbDarkBid.AutoSize = true;
            this.rdbDarkBid.Location = new System.Drawing.Point(117, 20);
            this.rdbDarkBid.Name = "rdbDarkBid";
            this.rdbDarkBid.Size = new System.Drawing.Size(47, 16);
            this.rdbDarkBid.TabIndex = 1;
            this.rdbDarkBid.TabStop = true;
            this.rdbDarkBid.UseVisualStyleBackColor = true;
            this.rdbDarkBid.CheckedChanged += new System.EventHandler(this.rdbDarkBid_CheckedChanged);
            // 
            // rdbOpenBid
            // 
            this.rdbOpenBid.AutoSize = true;
            this.rdbOpenBid.Location = new System.Drawing.Point(17, 20);
            this.rdbOpenBid.Name = "rdbOpenBid";
            this.rdbOpenBid.Size = new System.Drawing.Size(47, 16);
            this.rdbOpenBid.TabIndex = 0;
            this.rdbOpenBid.TabStop = true;
            this.rdbOpenBid.UseVisualStyleBackColor = true;
            this.rdbOpenBid.CheckedChanged += new System.EventHandler(this.rdbOpenBid_CheckedChanged);
            // 
            // plXPHCMethod
            // 
            this.plXPHCMethod.Controls.Add(this.rdbTop3);
            this.plXPHCMethod.Controls.Add(this.rdbTop4);
            this.plXPHCMethod.Controls.Add(this.rdbTop5);
            this.plXPHCMethod.Dock = System.Windows.Forms.DockStyle.Top;
            this.plXPHCMethod.Location = new System.Drawing.Point(0, 486);
            this.plXPHCMethod.Margin = new System.Windows.Forms.Padding(3, 3, 3, 30);
            this.plXPHCMethod.Name = "plXPHCMethod";
            this.plXPHCMethod.Size = new System.Drawing.Size(431, 37);
            this.plXPHCMethod.TabIndex = 7;
            this.plXPHCMethod.Visible = false;
            // 
            // rdbTop3
            // 
            this.rdbTop3.AutoSize = true;
            this.rdbTop3.Location = new System.Drawing.Point(212, 3);
            this.rdbTop3.Name = "rdbTop3";
            this.rdbTop3.Size = new System.Drawing.Size(53, 16);
            this.rdbTop3.TabIndex = 2;
            this.rdbTop3.TabStop = true;
            this.rdbTop3.Tag = "3";
            this.rdbTop3.UseVisualStyleBackColor = true;
            this.rdbTop3.CheckedChanged += new System.EventHandler(this.rdbTop3_CheckedChanged);
            // 
            // rdbTop4
            // 
            this.rdbTop4.AutoSize = true;
            this.rdbTop4.Location = new System.Drawing.Point(117, 3);
            this.rdbTop4.Name = "rdbTop4";
            this.rdbTop4.Size = new System.Drawing.Size(53, 16);
            this.rdbTop4.TabIndex = 1;
            this.rdbTop4.TabStop = true;
            this.rdbTop4.Tag = "2";
            this.rdbTop4.UseVisualStyleBackColor = true;
            this.rdbTop4.CheckedChanged += new System.EventHandler(this.rdbTop4_CheckedChanged);
            // 
            // rdbTop5
            // 
            this.rdbTop5.AutoSize = true;
            this.rdbTop5.Location = new System.Drawing.Point(17, 3);
            this.rdbTop5.Name = "rdbTop5";
            this.rdbTop5.Size = new System.Drawing.Size(53, 16);
            this.rdbTop5.TabIndex = 0;
            this.rdbTop5.TabStop = true;
            this.rdbTop5.Tag = "1";
            this.rdbTop5.UseVisualStyleBackColor = true;
            this.rdbTop5.CheckedChanged += new System.EventHandler(this.rdbTop5_CheckedChanged);
            // 
            // chkIsXPHCMethod
            // 
            this.chkIsXPHCMethod.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkIsXPHCMethod.Location = new System.Drawing.Point(0, 450);
            this.chkIsXPHCMethod.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.chkIsXPHCMethod.Name = "chkIsXPHCMethod";
            this.chkIsXPHCMethod.Padding = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.chkIsXPHCMethod.Size = new System.Drawing.Size(431, 36);
            this.chkIsXPHCMethod.TabIndex = 6;
            this.chkIsXPHCMethod.UseVisualStyleBackColor = true;
            this.chkIsXPHCMethod.CheckedChanged += new System.EventHandler(this.chkIsXPHCMethod_CheckedChanged);
            // 
            // gbEvalWeight
            // 
            this.gbEvalWeight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbEvalWeight.Controls.Add(this.plQZ);
            this.gbEvalWeight.Controls.Add(this.plZHMethod);
            this.gbEvalWeight.Controls.Add(this.plFNMethod);
            this.gbEvalWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbEvalWeight.Location = new System.Drawing.Point(0, 239);
            this.gbEvalWeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.gbEvalWeight.Name = "gbEvalWeight";
            this.gbEvalWeight.Size = new System.Drawing.Size(431, 211);
            this.gbEvalWeight.TabIndex = 5;
            this.gbEvalWeight.TabStop = false;
            this.gbEvalWeight.Visible = false;
            // 
            // plQZ
            // 
            this.plQZ.Controls.Add(this.lblJL_WCReply);
            this.plQZ.Controls.Add(this.txtJL_WCReply);
            this.plQZ.Controls.Add(this.lblJL_WCPrecept);
            this.plQZ.Controls.Add(this.txtJL_WCPrecept);
            this.plQZ.Controls.Add(this.lblJL_WCQualify);
            this.plQZ.Controls.Add(this.txtJL_WCQualify);
            this.plQZ.Controls.Add(this.lblJL_WCQuote);
            this.plQZ.Controls.Add(this.txtJL_WCQuote);
            this.plQZ.Location = new System.Drawing.Point(3, 67);
            this.plQZ.Name = "plQZ";
            this.plQZ.Size = new System.Drawing.Size(442, 124);
            this.plQZ.TabIndex = 2;
            // 
            // lblJL_WCReply
            // 
            this.lblJL_WCReply.AutoSize = true;
            this.lblJL_WCReply.Location = new System.Drawing.Point(61, 95);
            this.lblJL_WCReply.Name = "lblJL_WCReply";
            this.lblJL_WCReply.Size = new System.Drawing.Size(77, 12);
            this.lblJL_WCReply.TabIndex = 7;
            // 
            // txtJL_WCReply
            // 
            this.txtJL_WCReply.Location = new System.Drawing.Point(144, 92);
            this.txtJL_WCReply.Name = "txtJL_WCReply";
            this.txtJL_WCReply.Size = new System.Drawing.Size(87, 21);
            this.txtJL_WCReply.TabIndex = 6;
            this.txtJL_WCReply.TextChanged += new System.EventHandler(this.txtJL_WCReply_TextChanged);
            // 
            // lblJL_WCPrecept
            // 
            this.lblJL_WCPrecept.AutoSize = true;
            this.lblJL_WCPrecept.Location = new System.Drawing.Point(73, 68);
            this.lblJL_WCPrecept.Name = "lblJL_WCPrecept";
            this.lblJL_WCPrecept.Size = new System.Drawing.Size(65, 12);
            this.lblJL_WCPrecept.TabIndex = 5;
            // 
            // txtJL_WCPrecept
            // 
            this.txtJL_WCPrecept.Location = new System.Drawing.Point(144, 65);
            this.txtJL_WCPrecept.Name = "txtJL_WCPrecept";
            this.txtJL_WCPrecept.Size = new System.Drawing.Size(87, 21);
            this.txtJL_WCPrecept.TabIndex = 4;
            this.txtJL_WCPrecept.TextChanged += new System.EventHandler(this.txtJL_WCPrecept_TextChanged);
            // 
            // lblJL_WCQualify
            // 
            this.lblJL_WCQualify.AutoSize = true;
            this.lblJL_WCQualify.Location = new System.Drawing.Point(73, 41);
            this.lblJL_WCQualify.Name = "lblJL_WCQualify";
            this.lblJL_WCQualify.Size = new System.Drawing.Size(65, 12);
            this.lblJL_WCQualify.TabIndex = 3;
            // 
            // txtJL_WCQualify
            // 
            this.txtJL_WCQualify.Location = new System.Drawing.Point(144, 38);
            this.txtJL_WCQualify.Name = "txtJL_WCQualify";
            this.txtJL_WCQualify.Size = new System.Drawing.Size(87, 21);
            this.txtJL_WCQualify.TabIndex = 2;
            this.txtJL_WCQualify.TextChanged += new System.EventHandler(this.txtJL_WCQualify_TextChanged);
            // 
            // lblJL_WCQuote
            // 
            this.lblJL_WCQuote.AutoSize = true;
            this.lblJL_WCQuote.Location = new System.Drawing.Point(13, 11);
            this.lblJL_WCQuote.Name = "lblJL_WCQuote";
            this.lblJL_WCQuote.Size = new System.Drawing.Size(125, 12);
            this.lblJL_WCQuote.TabIndex = 1;
            // 
            // txtJL_WCQuote
            // 
            this.txtJL_WCQuote.Location = new System.Drawing.Point(144, 8);
            this.txtJL_WCQuote.Name = "txtJL_WCQuote";
            this.txtJL_WCQuote.Size = new System.Drawing.Size(87, 21);
            this.txtJL_WCQuote.TabIndex = 0;
            this.txtJL_WCQuote.TextChanged += new System.EventHandler(this.txtJL_WCQuote_TextChanged);
            // 
            // plZHMethod
            // 
            this.plZHMethod.Controls.Add(this.rdbZHWeight2);
            this.plZHMethod.Controls.Add(this.rdbZHWeight1);
            this.plZHMethod.Dock = System.Windows.Forms.DockStyle.Top;
            this.plZHMethod.Location = new System.Drawing.Point(3, 17);
            this.plZHMethod.Name = "plZHMethod";
            this.plZHMethod.Size = new System.Drawing.Size(425, 50);
            this.plZHMethod.TabIndex = 7;
            this.plZHMethod.Visible = false;
            // 
            // rdbZHWeight2
            // 
            this.rdbZHWeight2.AutoSize = true;
            this.rdbZHWeight2.Location = new System.Drawing.Point(14, 29);
            this.rdbZHWeight2.Name = "rdbZHWeight2";
            this.rdbZHWeight2.Size = new System.Drawing.Size(401, 16);
            this.rdbZHWeight2.TabIndex = 1;
            this.rdbZHWeight2.TabStop = true;
            this.rdbZHWeight2.Text = "余留的个数不足2家";
            this.rdbZHWeight2.UseVisualStyleBackColor = true;
            this.rdbZHWeight2.CheckedChanged += new System.EventHandler(this.rdbZHWeight2_CheckedChanged);
            // 
            // rdbZHWeight1
            // 
            this.rdbZHWeight1.AutoSize = true;
            this.rdbZHWeight1.Location = new System.Drawing.Point(14, 4);
            this.rdbZHWeight1.Name = "rdbZHWeight1";
            this.rdbZHWeight1.Size = new System.Drawing.Size(401, 16);
            this.rdbZHWeight1.TabIndex = 0;
            this.rdbZHWeight1.TabStop = true;
            this.rdbZHWeight1.UseVisualStyleBackColor = true;
            this.rdbZHWeight1.CheckedChanged += new System.EventHandler(this.rdbZHWeight1_CheckedChanged);
            // 
            // plFNMethod
            // 
            this.plFNMethod.Controls.Add(this.rdbFNWeight2);
            this.plFNMethod.Controls.Add(this.rdbFNWeight1);
            this.plFNMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plFNMethod.Location = new System.Drawing.Point(3, 17);
            this.plFNMethod.Name = "plFNMethod";
            this.plFNMethod.Size = new System.Drawing.Size(425, 191);
            this.plFNMethod.TabIndex = 0;
            this.plFNMethod.Visible = false;
            // 
            // rdbFNWeight2
            // 
            this.rdbFNWeight2.AutoSize = true;
            this.rdbFNWeight2.Location = new System.Drawing.Point(14, 30);
            this.rdbFNWeight2.Name = "rdbFNWeight2";
            this.rdbFNWeight2.Size = new System.Drawing.Size(299, 16);
            this.rdbFNWeight2.TabIndex = 1;
            this.rdbFNWeight2.TabStop = true;
            this.rdbFNWeight2.UseVisualStyleBackColor = true;
            this.rdbFNWeight2.CheckedChanged += new System.EventHandler(this.rdbFNWeight2_CheckedChanged);
            // 
            // rdbFNWeight1
            // 
            this.rdbFNWeight1.AutoSize = true;
            this.rdbFNWeight1.Location = new System.Drawing.Point(14, 5);
            this.rdbFNWeight1.Name = "rdbFNWeight1";
            this.rdbFNWeight1.Size = new System.Drawing.Size(299, 16);
            this.rdbFNWeight1.TabIndex = 0;
            this.rdbFNWeight1.TabStop = true;
            this.rdbFNWeight1.UseVisualStyleBackColor = true;
            this.rdbFNWeight1.CheckedChanged += new System.EventHandler(this.rdbFNWeight1_CheckedChanged);
            // 
            // chkIsAnswer
            // 
            this.chkIsAnswer.AutoSize = true;
            this.chkIsAnswer.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkIsAnswer.Location = new System.Drawing.Point(0, 203);
            this.chkIsAnswer.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.chkIsAnswer.Name = "chkIsAnswer";
            this.chkIsAnswer.Padding = new System.Windows.Forms.Padding(5, 10, 0, 10);
            this.chkIsAnswer.Size = new System.Drawing.Size(431, 36);
            this.chkIsAnswer.TabIndex = 8;
            this.chkIsAnswer.UseVisualStyleBackColor = true;
            this.chkIsAnswer.CheckedChanged += new System.EventHandler(this.chkIsAnswer_CheckedChanged);
            // 
            // gbDBFF
            // 
            this.gbDBFF.Controls.Add(this.plQTFF);
            this.gbDBFF.Controls.Add(this.plDXPS);
            this.gbDBFF.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDBFF.Location = new System.Drawing.Point(0, 70);
            this.gbDBFF.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.gbDBFF.Name = "gbDBFF";
            this.gbDBFF.Size = new System.Drawing.Size(431, 133);
            this.gbDBFF.TabIndex = 2;
            this.gbDBFF.TabStop = false;
            // 
            // plDXPS
            // 
            this.plDXPS.Controls.Add(this.label7);
            this.plDXPS.Controls.Add(this.txtElector);
            this.plDXPS.Controls.Add(this.lblElector);
            this.plDXPS.Controls.Add(this.plXPHD);
            this.plDXPS.Controls.Add(this.rdbXPHC);
            this.plDXPS.Controls.Add(this.rdbXPHD);
            this.plDXPS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plDXPS.Location = new System.Drawing.Point(3, 17);
            this.plDXPS.Margin = new System.Windows.Forms.Padding(0);
            this.plDXPS.Name = "plDXPS";
            this.plDXPS.Size = new System.Drawing.Size(425, 113);
            this.plDXPS.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(150, 92);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 12);
            this.label7.TabIndex = 8;
            // 
            // txtElector
            // 
            this.txtElector.Location = new System.Drawing.Point(118, 87);
            this.txtElector.Name = "txtElector";
            this.txtElector.ReadOnly = true;
            this.txtElector.Size = new System.Drawing.Size(29, 21);
            this.txtElector.TabIndex = 7;
            this.txtElector.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtElector.TextChanged += new System.EventHandler(this.txtElector_TextChanged);
            // 
            // lblElector
            // 
            this.lblElector.AutoSize = true;
            this.lblElector.Location = new System.Drawing.Point(40, 91);
            this.lblElector.Name = "lblElector";
            this.lblElector.Size = new System.Drawing.Size(77, 12);
            this.lblElector.TabIndex = 6;
            // 
            // plXPHD
            // 
            this.plXPHD.Controls.Add(this.rdbZJPJF);
            this.plXPHD.Controls.Add(this.rdbPJCQF);
            this.plXPHD.Controls.Add(this.rdbZLPJF);
            this.plXPHD.Location = new System.Drawing.Point(21, 50);
            this.plXPHD.Name = "plXPHD";
            this.plXPHD.Size = new System.Drawing.Size(314, 28);
            this.plXPHD.TabIndex = 5;
            // 
            // rdbZJPJF
            // 
            this.rdbZJPJF.AutoSize = true;
            this.rdbZJPJF.Location = new System.Drawing.Point(13, 9);
            this.rdbZJPJF.Name = "rdbZJPJF";
            this.rdbZJPJF.Size = new System.Drawing.Size(83, 16);
            this.rdbZJPJF.TabIndex = 2;
            this.rdbZJPJF.TabStop = true;
            this.rdbZJPJF.Text = "招标人指定";
            this.rdbZJPJF.UseVisualStyleBackColor = true;
            this.rdbZJPJF.CheckedChanged += new System.EventHandler(this.rdbZJPJF_CheckedChanged);
            // 
            // rdbPJCQF
            // 
            this.rdbPJCQF.AutoSize = true;
            this.rdbPJCQF.Location = new System.Drawing.Point(221, 9);
            this.rdbPJCQF.Name = "rdbPJCQF";
            this.rdbPJCQF.Size = new System.Drawing.Size(83, 16);
            this.rdbPJCQF.TabIndex = 4;
            this.rdbPJCQF.TabStop = true;
            this.rdbPJCQF.Text = "票决产生";
            this.rdbPJCQF.UseVisualStyleBackColor = true;
            this.rdbPJCQF.CheckedChanged += new System.EventHandler(this.rdbPJCQF_CheckedChanged);
            // 
            // rdbZLPJF
            // 
            this.rdbZLPJF.AutoSize = true;
            this.rdbZLPJF.Location = new System.Drawing.Point(117, 9);
            this.rdbZLPJF.Name = "rdbZLPJF";
            this.rdbZLPJF.Size = new System.Drawing.Size(83, 16);
            this.rdbZLPJF.TabIndex = 3;
            this.rdbZLPJF.TabStop = true;
            this.rdbZLPJF.Text = "依次排名";
            this.rdbZLPJF.UseVisualStyleBackColor = true;
            this.rdbZLPJF.CheckedChanged += new System.EventHandler(this.rdbZLPJF_CheckedChanged);
            // 
            // rdbXPHC
            // 
            this.rdbXPHC.AutoSize = true;
            this.rdbXPHC.Location = new System.Drawing.Point(14, 6);
            this.rdbXPHC.Name = "rdbXPHC";
            this.rdbXPHC.Size = new System.Drawing.Size(83, 16);
            this.rdbXPHC.TabIndex = 0;
            this.rdbXPHC.TabStop = true;
            this.rdbXPHC.Text = "招标人直接确定";
            this.rdbXPHC.UseVisualStyleBackColor = true;
            this.rdbXPHC.CheckedChanged += new System.EventHandler(this.rdbXPHC_CheckedChanged);
            // 
            // rdbXPHD
            // 
            this.rdbXPHD.AutoSize = true;
            this.rdbXPHD.Location = new System.Drawing.Point(14, 32);
            this.rdbXPHD.Name = "rdbXPHD";
            this.rdbXPHD.Size = new System.Drawing.Size(83, 16);
            this.rdbXPHD.TabIndex = 1;
            this.rdbXPHD.TabStop = true;
            this.rdbXPHD.Text = "就低定标";
            this.rdbXPHD.UseVisualStyleBackColor = true;
            this.rdbXPHD.CheckedChanged += new System.EventHandler(this.rdbXPHD_CheckedChanged);
            // 
            // plQTFF
            // 
            this.plQTFF.Controls.Add(this.txtQTDB);
            this.plQTFF.Controls.Add(this.rdbQTDB);
            this.plQTFF.Controls.Add(this.rdbCQDB);
            this.plQTFF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plQTFF.Location = new System.Drawing.Point(3, 17);
            this.plQTFF.Name = "plQTFF";
            this.plQTFF.Size = new System.Drawing.Size(425, 113);
            this.plQTFF.TabIndex = 5;
            // 
            // txtQTDB
            // 
            this.txtQTDB.Location = new System.Drawing.Point(64, 36);
            this.txtQTDB.Multiline = true;
            this.txtQTDB.Name = "txtQTDB";
            this.txtQTDB.Size = new System.Drawing.Size(351, 67);
            this.txtQTDB.TabIndex = 2;
            this.txtQTDB.TextChanged += new System.EventHandler(this.txtQTDB_TextChanged);
            // 
            // rdbQTDB
            // 
            this.rdbQTDB.AutoSize = true;
            this.rdbQTDB.Location = new System.Drawing.Point(14, 38);
            this.rdbQTDB.Name = "rdbQTDB";
            this.rdbQTDB.Size = new System.Drawing.Size(47, 16);
            this.rdbQTDB.TabIndex = 1;
            this.rdbQTDB.TabStop = true;
            this.rdbQTDB.UseVisualStyleBackColor = true;
            this.rdbQTDB.CheckedChanged += new System.EventHandler(this.rdbQTDB_CheckedChanged);
            // 
            // rdbCQDB
            // 
            this.rdbCQDB.AutoSize = true;
            this.rdbCQDB.Location = new System.Drawing.Point(14, 10);
            this.rdbCQDB.Name = "rdbCQDB";
            this.rdbCQDB.Size = new System.Drawing.Size(71, 16);
            this.rdbCQDB.TabIndex = 0;
            this.rdbCQDB.TabStop = true;
            this.rdbCQDB.Text = "重新定标";
            this.rdbCQDB.UseVisualStyleBackColor = true;
            this.rdbCQDB.CheckedChanged += new System.EventHandler(this.rdbCQDB_CheckedChanged);
            // 
            // gbEvalMethod
            // 
            this.gbEvalMethod.Controls.Add(this.rdbQTFF);
            this.gbEvalMethod.Controls.Add(this.rdbDXPS);
            this.gbEvalMethod.Controls.Add(this.rdbZHPG);
            this.gbEvalMethod.Controls.Add(this.rdbFNYX);
            this.gbEvalMethod.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbEvalMethod.Location = new System.Drawing.Point(0, 0);
            this.gbEvalMethod.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.gbEvalMethod.Name = "gbEvalMethod";
            this.gbEvalMethod.Size = new System.Drawing.Size(431, 70);
            this.gbEvalMethod.TabIndex = 4;
            this.gbEvalMethod.TabStop = false;
            // 
            // rdbQTFF
            // 
            this.rdbQTFF.AutoSize = true;
            this.rdbQTFF.Location = new System.Drawing.Point(17, 45);
            this.rdbQTFF.Name = "rdbQTFF";
            this.rdbQTFF.Size = new System.Drawing.Size(71, 16);
            this.rdbQTFF.TabIndex = 4;
            this.rdbQTFF.TabStop = true;
            this.rdbQTFF.Text = "其他";
            this.rdbQTFF.UseVisualStyleBackColor = true;
            this.rdbQTFF.CheckedChanged += new System.EventHandler(this.rdbQTFF_CheckedChanged);
            // 
            // rdbDXPS
            // 
            this.rdbDXPS.AutoSize = true;
            this.rdbDXPS.Location = new System.Drawing.Point(17, 20);
            this.rdbDXPS.Name = "rdbDXPS";
            this.rdbDXPS.Size = new System.Drawing.Size(83, 16);
            this.rdbDXPS.TabIndex = 3;
            this.rdbDXPS.TabStop = true;
            this.rdbDXPS.Text = "定标法";
            this.rdbDXPS.UseVisualStyleBackColor = true;
            this.rdbDXPS.CheckedChanged += new System.EventHandler(this.rdbDXPS_CheckedChanged);
            // 
            // rdbZHPG
            // 
            this.rdbZHPG.AutoSize = true;
            this.rdbZHPG.Location = new System.Drawing.Point(17, 45);
            this.rdbZHPG.Name = "rdbZHPG";
            this.rdbZHPG.Size = new System.Drawing.Size(83, 16);
            this.rdbZHPG.TabIndex = 2;
            this.rdbZHPG.TabStop = true;
            this.rdbZHPG.Text = "暂定法";
            this.rdbZHPG.UseVisualStyleBackColor = true;
            this.rdbZHPG.CheckedChanged += new System.EventHandler(this.rdbZHPG_CheckedChanged);
            // 
            // rdbFNYX
            // 
            this.rdbFNYX.AutoSize = true;
            this.rdbFNYX.Location = new System.Drawing.Point(17, 20);
            this.rdbFNYX.Name = "rdbFNYX";
            this.rdbFNYX.Size = new System.Drawing.Size(83, 16);
            this.rdbFNYX.TabIndex = 1;
            this.rdbFNYX.TabStop = true;
            this.rdbFNYX.Text = "拟选确定法";
            this.rdbFNYX.UseVisualStyleBackColor = true;
            this.rdbFNYX.CheckedChanged += new System.EventHandler(this.rdbFNYX_CheckedChanged);
            // 
            // ProjectInfoUCtl_SZ_JL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_SZ_JL";
            this.Size = new System.Drawing.Size(752, 900);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.gbZBHXRYZBR.ResumeLayout(false);
            this.gbZBHXRYZBR.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.gbScoreFactor.ResumeLayout(false);
            this.gbScoreFactor.PerformLayout();
            this.gbZZJFee.ResumeLayout(false);
            this.gbZZJFee.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbFeeQuote.ResumeLayout(false);
            this.gbFeeQuote.PerformLayout();
            this.gbOpenDate.ResumeLayout(false);
            this.gbOpenDate.PerformLayout();
            this.plXPHCMethod.ResumeLayout(false);
            this.plXPHCMethod.PerformLayout();
            this.gbEvalWeight.ResumeLayout(false);
            this.plQZ.ResumeLayout(false);
            this.plQZ.PerformLayout();
            this.plZHMethod.ResumeLayout(false);
            this.plZHMethod.PerformLayout();
            this.plFNMethod.ResumeLayout(false);
            this.plFNMethod.PerformLayout();
            this.gbDBFF.ResumeLayout(false);
            this.plDXPS.ResumeLayout(false);
            this.plDXPS.PerformLayout();
            this.plXPHD.ResumeLayout(false);
            this.plXPHD.PerformLayout();
            this.plQTFF.ResumeLayout(false);
            this.plQTFF.PerformLayout();
            this.gbEvalMethod.ResumeLayout(false);
            this.gbEvalMethod.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private MideVan.Common.PropertyGridEx pgProjectInfo;
        private System.Windows.Forms.CheckBox chkIsXPHCMethod;
        private System.Windows.Forms.GroupBox gbEvalWeight;
        private System.Windows.Forms.GroupBox gbEvalMethod;
        private System.Windows.Forms.RadioButton rdbZHPG;
        private System.Windows.Forms.RadioButton rdbFNYX;
        private System.Windows.Forms.Panel plFNMethod;
        private System.Windows.Forms.RadioButton rdbFNWeight2;
        private System.Windows.Forms.RadioButton rdbFNWeight1;
        private System.Windows.Forms.Panel plZHMethod;
        private System.Windows.Forms.RadioButton rdbZHWeight2;
        private System.Windows.Forms.RadioButton rdbZHWeight1;
        private System.Windows.Forms.Panel plXPHCMethod;
        private System.Windows.Forms.RadioButton rdbTop3;
        private System.Windows.Forms.RadioButton rdbTop4;
        private System.Windows.Forms.RadioButton rdbTop5;
        private System.Windows.Forms.GroupBox gbOpenDate;
        private System.Windows.Forms.RadioButton rdbDarkBid;
        private System.Windows.Forms.RadioButton rdbOpenBid;
        private System.Windows.Forms.GroupBox gbFeeQuote;
        private System.Windows.Forms.TextBox txtConstructionQuote;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPWCount;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkCheckRepair;
        private System.Windows.Forms.GroupBox gbZZJFee;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtZZJFee;
        private System.Windows.Forms.Panel plQZ;
        private System.Windows.Forms.Label lblJL_WCReply;
        private System.Windows.Forms.TextBox txtJL_WCReply;
        private System.Windows.Forms.Label lblJL_WCPrecept;
        private System.Windows.Forms.TextBox txtJL_WCPrecept;
        private System.Windows.Forms.Label lblJL_WCQualify;
        private System.Windows.Forms.TextBox txtJL_WCQualify;
        private System.Windows.Forms.Label lblJL_WCQuote;
        private System.Windows.Forms.TextBox txtJL_WCQuote;
        private System.Windows.Forms.GroupBox gbScoreFactor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtScoreFactor;
        private System.Windows.Forms.GroupBox gbZBHXRYZBR;
        private System.Windows.Forms.RadioButton rbPBDBYT;
        private System.Windows.Forms.RadioButton rbXPHD;
        private System.Windows.Forms.RadioButton rbXPHC;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rb5;
        private System.Windows.Forms.RadioButton rb4;
        private System.Windows.Forms.RadioButton rb3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rbPBDBFL;
        private System.Windows.Forms.RadioButton rbKBHCQ;
        private System.Windows.Forms.RadioButton rbZLPJF;
        private System.Windows.Forms.RadioButton rbYCPJF;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rdbDXPS;
        private System.Windows.Forms.RadioButton rdbQTFF;
        private System.Windows.Forms.GroupBox gbDBFF;
        private System.Windows.Forms.RadioButton rdbPJCQF;
        private System.Windows.Forms.RadioButton rdbZLPJF;
        private System.Windows.Forms.RadioButton rdbZJPJF;
        private System.Windows.Forms.RadioButton rdbXPHD;
        private System.Windows.Forms.RadioButton rdbXPHC;
        private System.Windows.Forms.Panel plDXPS;
        private System.Windows.Forms.Panel plQTFF;
        private System.Windows.Forms.RadioButton rdbCQDB;
        private System.Windows.Forms.TextBox txtQTDB;
        private System.Windows.Forms.RadioButton rdbQTDB;
        private System.Windows.Forms.Panel plXPHD;
        private System.Windows.Forms.Label lblElector;
        private System.Windows.Forms.TextBox txtElector;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkIsAnswer;
    }
}
