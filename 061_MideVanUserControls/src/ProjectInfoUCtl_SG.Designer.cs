namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    partial class ProjectInfoUCtl_SG
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pgProjectInfo = new MideVan.Common.PropertyGridEx();
            this.pnlnew221 = new System.Windows.Forms.Panel();
            this.grp定标方式3 = new MideVan.Windows.Forms.GroupBoxEx();
            this.radioButtonEx1 = new MideVan.Windows.Forms.RadioButtonEx();
            this.radioButtonEx2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.radioButtonEx4 = new MideVan.Windows.Forms.RadioButtonEx();
            this.radioButtonEx5 = new MideVan.Windows.Forms.RadioButtonEx();
            this.radioButtonEx6 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp入围方式3 = new MideVan.Windows.Forms.GroupBoxEx();
            this.radioButtonEx7 = new MideVan.Windows.Forms.RadioButtonEx();
            this.radioButtonEx11 = new MideVan.Windows.Forms.RadioButtonEx();
            this.radioButtonEx12 = new MideVan.Windows.Forms.RadioButtonEx();
            this.groupBoxEx3 = new MideVan.Windows.Forms.GroupBoxEx();
            this.radioButtonEx13 = new MideVan.Windows.Forms.RadioButtonEx();
            this.groupBoxEx4 = new MideVan.Windows.Forms.GroupBoxEx();
            this.radioButtonEx14 = new MideVan.Windows.Forms.RadioButtonEx();
            this.radioButtonEx15 = new MideVan.Windows.Forms.RadioButtonEx();
            this.radioButtonEx16 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp评标方法3 = new MideVan.Windows.Forms.GroupBoxEx();
            this.rdo定性评审法3 = new MideVan.Windows.Forms.RadioButtonEx();
            this.pnlnew = new System.Windows.Forms.Panel();
            this.grp定标方式2 = new MideVan.Windows.Forms.GroupBoxEx();
            this.rdo集体议事法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo其他方法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo票决抽签定标2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo价格法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo票决定标2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp入围方式2 = new MideVan.Windows.Forms.GroupBoxEx();
            this.rdo价格偏离法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo集体议事法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo抽签方式2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo票决方式2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo其他2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp范本模版2 = new MideVan.Windows.Forms.GroupBoxEx();
            this.radioButtonEx8 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp招标范本2 = new MideVan.Windows.Forms.GroupBoxEx();
            this.rdo市交易中心2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo宝安分中心2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo龙岗分中心2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp评标方法2 = new MideVan.Windows.Forms.GroupBoxEx();
            this.rdo经建设主管部门批准的其他方法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo定性评审法2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.grp评标方法 = new MideVan.Windows.Forms.GroupBoxEx();
            this.chk要求提交技术标书 = new MideVan.Windows.Forms.CheckBoxEx();
            this.rdo信用商务评审法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo定性评审法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo综合评估法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp评审参数 = new MideVan.Windows.Forms.GroupBoxEx();
            this.pnl综合评估法 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.txt技术标权重 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.txt信誉标权重_综合 = new System.Windows.Forms.TextBox();
            this.txt商务标权重_综合 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.pnl信用商务评审法 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt商务标权重_信用 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt信誉标权重_信用 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.grp招标范本 = new MideVan.Windows.Forms.GroupBoxEx();
            this.rdo市交易中心 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo宝安分中心 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo龙岗分中心 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp范本模版 = new MideVan.Windows.Forms.GroupBoxEx();
            this.radioButtonEx3 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp入围方式 = new MideVan.Windows.Forms.GroupBoxEx();
            this.rdo价格偏离法 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo抽签方式 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo票决方式 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo其他 = new MideVan.Windows.Forms.RadioButtonEx();
            this.grp定标方式 = new MideVan.Windows.Forms.GroupBoxEx();
            this.pnl票决抽签参数 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.txt中标候选人 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.label11 = new System.Windows.Forms.Label();
            this.rdo先评后抽定标 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo票决抽签定标 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo逐轮票决定标 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo直接票决定标 = new MideVan.Windows.Forms.RadioButtonEx();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grp评标方法_工务署 = new MideVan.Windows.Forms.GroupBoxEx();
            this.rdo其他法工务署 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo低价法工务署 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo经评审最低工务署 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo信用商务工务署 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo综合定性工务署 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo综合评估工务署 = new MideVan.Windows.Forms.RadioButtonEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chk采用预选承包商名录 = new MideVan.Windows.Forms.CheckBoxEx();
            this.chk要求提交技术标书工务署 = new MideVan.Windows.Forms.CheckBoxEx();
            this.grp抽取投标人 = new MideVan.Windows.Forms.GroupBoxEx();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txt抽取投标人数量 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.rdo全部评审 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo部分评审 = new MideVan.Windows.Forms.RadioButtonEx();
            this.tab评标方法 = new MideVan.Common.TabControlEx();
            this.tp综合定性评审法 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new MideVan.Common.TabControlEx();
            this.tp综合定性技术标评审表格 = new System.Windows.Forms.TabPage();
            this.rdo综合定性评审表3 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo综合定性评审表2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo综合定性评审表4 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo综合定性评审表1 = new MideVan.Windows.Forms.RadioButtonEx();
            this.tp综合定性定标方法 = new System.Windows.Forms.TabPage();
            this.label94 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.lbl操作步骤 = new System.Windows.Forms.Label();
            this.tp信用商务评审法 = new System.Windows.Forms.TabPage();
            this.tabControlEx1 = new MideVan.Common.TabControlEx();
            this.tp信用权重 = new System.Windows.Forms.TabPage();
            this.cb信用权重 = new System.Windows.Forms.ComboBox();
            this.label139 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txt信用商务商务权重A2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.lbl信用权重 = new System.Windows.Forms.Label();
            this.lbl商务标权重 = new System.Windows.Forms.Label();
            this.tp信用评标基准值计算方法 = new System.Windows.Forms.TabPage();
            this.tab信用商务_评标基准值计算方法 = new MideVan.Common.TabControlEx();
            this.tp商务评标方法1 = new System.Windows.Forms.TabPage();
            this.label140 = new System.Windows.Forms.Label();
            this.chk信用商务_评标基准值_方法1_B3 = new System.Windows.Forms.CheckBox();
            this.chk信用商务_评标基准值_方法1_B2 = new System.Windows.Forms.CheckBox();
            this.chk信用商务_评标基准值_方法1_B1 = new System.Windows.Forms.CheckBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txt信用商务评标方法1Y = new System.Windows.Forms.TextBox();
            this.txt信用商务评标方法1X = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txt信用商务评标方法1S2 = new System.Windows.Forms.TextBox();
            this.txt信用商务评标方法1S1 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tp商务评标方法2 = new System.Windows.Forms.TabPage();
            this.label75 = new System.Windows.Forms.Label();
            this.chk信用商务_评标基准值_方法2_E3 = new System.Windows.Forms.CheckBox();
            this.chk信用商务_评标基准值_方法2_E2 = new System.Windows.Forms.CheckBox();
            this.chk信用商务_评标基准值_方法2_E1 = new System.Windows.Forms.CheckBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txt信用商务评标方法2Y = new System.Windows.Forms.TextBox();
            this.txt信用商务评标方法2X = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txt信用商务评标方法2S2 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txt信用商务评标方法2S1 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tp商务评标方法3 = new System.Windows.Forms.TabPage();
            this.label81 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txt信用商务评标方法3Y = new System.Windows.Forms.TextBox();
            this.txt信用商务评标方法3X = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txt信用商务评标方法3S1 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tp商务评标方法4 = new System.Windows.Forms.TabPage();
            this.label85 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txt信用商务评标方法4Y = new System.Windows.Forms.TextBox();
            this.txt信用商务评标方法4X = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.txt信用商务评标方法4S2 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txt信用商务评标方法4S1 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txt信用商务评标方法4排序A = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.pl信用商务_评标基准值计算方法 = new System.Windows.Forms.Panel();
            this.chb信用商务方法1 = new System.Windows.Forms.CheckBox();
            this.chb信用商务方法2 = new System.Windows.Forms.CheckBox();
            this.chb信用商务方法3 = new System.Windows.Forms.CheckBox();
            this.chb信用商务方法4 = new System.Windows.Forms.CheckBox();
            this.tp信用定标方法 = new System.Windows.Forms.TabPage();
            this.rdo信用商务定标4 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo信用商务定标3 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo信用商务定标2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo信用商务定标1 = new MideVan.Windows.Forms.RadioButtonEx();
            this.label38 = new System.Windows.Forms.Label();
            this.txt信用商务定标总得分前N名 = new System.Windows.Forms.TextBox();
            this.tp综合评估法 = new System.Windows.Forms.TabPage();
            this.tabControlEx2 = new MideVan.Common.TabControlEx();
            this.tp综合权重 = new System.Windows.Forms.TabPage();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.txt综合评估信用权重A3 = new System.Windows.Forms.TextBox();
            this.txt综合评估商务权重A2 = new System.Windows.Forms.TextBox();
            this.txt综合评估技术权重A1 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.tp综合评标基准值 = new System.Windows.Forms.TabPage();
            this.tab综合评估法评标基准值计算方法 = new MideVan.Common.TabControlEx();
            this.tp综合评标方法1 = new System.Windows.Forms.TabPage();
            this.chk综合评估_评标基准值_方法1_B3 = new System.Windows.Forms.CheckBox();
            this.chk综合评估_评标基准值_方法1_B2 = new System.Windows.Forms.CheckBox();
            this.chk综合评估_评标基准值_方法1_B1 = new System.Windows.Forms.CheckBox();
            this.label91 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.txt综合评估评标方法1Y = new System.Windows.Forms.TextBox();
            this.txt综合评估评标方法1X = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.txt综合评估评标方法1S2 = new System.Windows.Forms.TextBox();
            this.txt综合评估评标方法1S1 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.tp综合评标方法2 = new System.Windows.Forms.TabPage();
            this.chk综合评估_评标基准值_方法2_E3 = new System.Windows.Forms.CheckBox();
            this.chk综合评估_评标基准值_方法2_E2 = new System.Windows.Forms.CheckBox();
            this.chk综合评估_评标基准值_方法2_E1 = new System.Windows.Forms.CheckBox();
            this.label100 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.txt综合评估评标方法2D2 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.txt综合评估评标方法2Y = new System.Windows.Forms.TextBox();
            this.txt综合评估评标方法2X = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.txt综合评估评标方法2S2 = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txt综合评估评标方法2S1 = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.txt综合评估评标方法2D1 = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.tp综合评标方法3 = new System.Windows.Forms.TabPage();
            this.label79 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.txt综合评估评标方法3S2 = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.txt综合评估评标方法3S1 = new System.Windows.Forms.TextBox();
            this.chk综合评估_评标基准值_方法3_E3 = new System.Windows.Forms.CheckBox();
            this.chk综合评估_评标基准值_方法3_E2 = new System.Windows.Forms.CheckBox();
            this.chk综合评估_评标基准值_方法3_E1 = new System.Windows.Forms.CheckBox();
            this.label87 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.txt综合评估评标方法3Y = new System.Windows.Forms.TextBox();
            this.txt综合评估评标方法3X = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.tp综合评标方法4 = new System.Windows.Forms.TabPage();
            this.label103 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.txt综合评估评标方法4Y = new System.Windows.Forms.TextBox();
            this.txt综合评估评标方法4X = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.txt综合评估评标方法4S1 = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.tp综合评标方法5 = new System.Windows.Forms.TabPage();
            this.label105 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.txt综合评估评标方法5Y = new System.Windows.Forms.TextBox();
            this.txt综合评估评标方法5X = new System.Windows.Forms.TextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.txt综合评估评标方法5S2 = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.txt综合评估评标方法5S1 = new System.Windows.Forms.TextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.txt综合评估评标方法5排序A = new System.Windows.Forms.TextBox();
            this.label114 = new System.Windows.Forms.Label();
            this.pl综合评估_评标基准值计算方法 = new System.Windows.Forms.Panel();
            this.chb综合评估方法1 = new System.Windows.Forms.CheckBox();
            this.chb综合评估方法2 = new System.Windows.Forms.CheckBox();
            this.chb综合评估方法3 = new System.Windows.Forms.CheckBox();
            this.chb综合评估方法4 = new System.Windows.Forms.CheckBox();
            this.chb综合评估方法5 = new System.Windows.Forms.CheckBox();
            this.tp综合定标方法 = new System.Windows.Forms.TabPage();
            this.rdo综合评估定标5 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo综合评估定标4 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo综合评估定标3 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo综合评估定标2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo综合评估定标1 = new MideVan.Windows.Forms.RadioButtonEx();
            this.label116 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.txt综合评估定标总得分前N名2 = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.txt综合评估定标总得分前N名1 = new System.Windows.Forms.TextBox();
            this.tp低价法 = new System.Windows.Forms.TabPage();
            this.tabControlEx3 = new MideVan.Common.TabControlEx();
            this.tp低价技术标评审表格 = new System.Windows.Forms.TabPage();
            this.rdo低价法评审标3 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo低价法评审标2 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo低价法评审标4 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo低价法评审标1 = new MideVan.Windows.Forms.RadioButtonEx();
            this.tp低价定标方法 = new System.Windows.Forms.TabPage();
            this.label127 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.tp最低投标价法 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label137 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.txt经评审最低S1 = new System.Windows.Forms.TextBox();
            this.label135 = new System.Windows.Forms.Label();
            this.txt经评审最低Y = new System.Windows.Forms.TextBox();
            this.txt经评审最低X = new System.Windows.Forms.TextBox();
            this.label136 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlnew221.SuspendLayout();
            this.grp定标方式3.SuspendLayout();
            this.grp入围方式3.SuspendLayout();
            this.groupBoxEx3.SuspendLayout();
            this.groupBoxEx4.SuspendLayout();
            this.grp评标方法3.SuspendLayout();
            this.pnlnew.SuspendLayout();
            this.grp定标方式2.SuspendLayout();
            this.grp入围方式2.SuspendLayout();
            this.grp范本模版2.SuspendLayout();
            this.grp招标范本2.SuspendLayout();
            this.grp评标方法2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.grp评标方法.SuspendLayout();
            this.grp评审参数.SuspendLayout();
            this.pnl综合评估法.SuspendLayout();
            this.pnl信用商务评审法.SuspendLayout();
            this.grp招标范本.SuspendLayout();
            this.grp范本模版.SuspendLayout();
            this.grp入围方式.SuspendLayout();
            this.grp定标方式.SuspendLayout();
            this.pnl票决抽签参数.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.grp评标方法_工务署.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grp抽取投标人.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tab评标方法.SuspendLayout();
            this.tp综合定性评审法.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tp综合定性技术标评审表格.SuspendLayout();
            this.tp综合定性定标方法.SuspendLayout();
            this.tp信用商务评审法.SuspendLayout();
            this.tabControlEx1.SuspendLayout();
            this.tp信用权重.SuspendLayout();
            this.tp信用评标基准值计算方法.SuspendLayout();
            this.tab信用商务_评标基准值计算方法.SuspendLayout();
            this.tp商务评标方法1.SuspendLayout();
            this.tp商务评标方法2.SuspendLayout();
            this.tp商务评标方法3.SuspendLayout();
            this.tp商务评标方法4.SuspendLayout();
            this.pl信用商务_评标基准值计算方法.SuspendLayout();
            this.tp信用定标方法.SuspendLayout();
            this.tp综合评估法.SuspendLayout();
            this.tabControlEx2.SuspendLayout();
            this.tp综合权重.SuspendLayout();
            this.tp综合评标基准值.SuspendLayout();
            this.tab综合评估法评标基准值计算方法.SuspendLayout();
            this.tp综合评标方法1.SuspendLayout();
            this.tp综合评标方法2.SuspendLayout();
            this.tp综合评标方法3.SuspendLayout();
            this.tp综合评标方法4.SuspendLayout();
            this.tp综合评标方法5.SuspendLayout();
            this.pl综合评估_评标基准值计算方法.SuspendLayout();
            this.tp综合定标方法.SuspendLayout();
            this.tp低价法.SuspendLayout();
            this.tabControlEx3.SuspendLayout();
            this.tp低价技术标评审表格.SuspendLayout();
            this.tp低价定标方法.SuspendLayout();
            this.tp最低投标价法.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Window;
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
            this.splitContainer1.Panel2.Controls.Add(this.pnlnew221);
            this.splitContainer1.Panel2.Controls.Add(this.pnlnew);
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel2);
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.splitContainer1.Size = new System.Drawing.Size(881, 725);
            this.splitContainer1.SplitterDistance = 491;
            this.splitContainer1.TabIndex = 1;
            // 
            // pgProjectInfo
            // 
            this.pgProjectInfo.BackColor = System.Drawing.SystemColors.Window;
            this.pgProjectInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgProjectInfo.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.pgProjectInfo.HelpVisible = false;
            this.pgProjectInfo.LineColor = System.Drawing.Color.SkyBlue;
            this.pgProjectInfo.Location = new System.Drawing.Point(0, 0);
            this.pgProjectInfo.Name = "pgProjectInfo";
            this.pgProjectInfo.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.pgProjectInfo.Size = new System.Drawing.Size(491, 725);
            this.pgProjectInfo.TabIndex = 2;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            this.pgProjectInfo.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgProjectInfo_PropertyValueChanged);
            // 
            // pnlnew221
            // 
            this.pnlnew221.AutoScroll = true;
            this.pnlnew221.Controls.Add(this.grp定标方式3);
            this.pnlnew221.Controls.Add(this.grp入围方式3);
            this.pnlnew221.Controls.Add(this.groupBoxEx3);
            this.pnlnew221.Controls.Add(this.groupBoxEx4);
            this.pnlnew221.Controls.Add(this.grp评标方法3);
            this.pnlnew221.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlnew221.Location = new System.Drawing.Point(0, 3);
            this.pnlnew221.Name = "pnlnew221";
            this.pnlnew221.Size = new System.Drawing.Size(386, 722);
            this.pnlnew221.TabIndex = 0;
            // 
            // grp定标方式3
            // 
            this.grp定标方式3.Controls.Add(this.radioButtonEx1);
            this.grp定标方式3.Controls.Add(this.radioButtonEx2);
            this.grp定标方式3.Controls.Add(this.radioButtonEx4);
            this.grp定标方式3.Controls.Add(this.radioButtonEx5);
            this.grp定标方式3.Controls.Add(this.radioButtonEx6);
            this.grp定标方式3.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp定标方式3.Location = new System.Drawing.Point(0, 421);
            this.grp定标方式3.Name = "grp定标方式3";
            this.grp定标方式3.Radius = 10;
            this.grp定标方式3.Size = new System.Drawing.Size(386, 156);
            this.grp定标方式3.TabIndex = 22;
            this.grp定标方式3.TabStop = false;
            this.grp定标方式3.Text = "定标方式";
            this.grp定标方式3.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.grp定标方式3.Visible = false;
            // 
            // radioButtonEx1
            // 
            this.radioButtonEx1.AutoSize = true;
            this.radioButtonEx1.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonEx1.Location = new System.Drawing.Point(18, 75);
            this.radioButtonEx1.Name = "radioButtonEx1";
            this.radioButtonEx1.Size = new System.Drawing.Size(83, 16);
            this.radioButtonEx1.TabIndex = 2;
            this.radioButtonEx1.TabStop = true;
            this.radioButtonEx1.Tag = "5";
            this.radioButtonEx1.Text = "集体议事法";
            this.radioButtonEx1.UseVisualStyleBackColor = false;
            // 
            // radioButtonEx2
            // 
            this.radioButtonEx2.AutoSize = true;
            this.radioButtonEx2.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonEx2.Location = new System.Drawing.Point(18, 123);
            this.radioButtonEx2.Name = "radioButtonEx2";
            this.radioButtonEx2.Size = new System.Drawing.Size(71, 16);
            this.radioButtonEx2.TabIndex = 0;
            this.radioButtonEx2.TabStop = true;
            this.radioButtonEx2.Tag = "7";
            this.radioButtonEx2.Text = "其他方法";
            this.radioButtonEx2.UseVisualStyleBackColor = false;
            // 
            // radioButtonEx4
            // 
            this.radioButtonEx4.AutoSize = true;
            this.radioButtonEx4.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonEx4.Location = new System.Drawing.Point(18, 51);
            this.radioButtonEx4.Name = "radioButtonEx4";
            this.radioButtonEx4.Size = new System.Drawing.Size(95, 16);
            this.radioButtonEx4.TabIndex = 0;
            this.radioButtonEx4.TabStop = true;
            this.radioButtonEx4.Tag = "3";
            this.radioButtonEx4.Text = "票决抽签定标";
            this.radioButtonEx4.UseVisualStyleBackColor = false;
            // 
            // radioButtonEx5
            // 
            this.radioButtonEx5.AutoSize = true;
            this.radioButtonEx5.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonEx5.Location = new System.Drawing.Point(18, 99);
            this.radioButtonEx5.Name = "radioButtonEx5";
            this.radioButtonEx5.Size = new System.Drawing.Size(59, 16);
            this.radioButtonEx5.TabIndex = 0;
            this.radioButtonEx5.TabStop = true;
            this.radioButtonEx5.Tag = "6";
            this.radioButtonEx5.Text = "价格法";
            this.radioButtonEx5.UseVisualStyleBackColor = false;
            // 
            // radioButtonEx6
            // 
            this.radioButtonEx6.AutoSize = true;
            this.radioButtonEx6.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonEx6.Location = new System.Drawing.Point(18, 27);
            this.radioButtonEx6.Name = "radioButtonEx6";
            this.radioButtonEx6.Size = new System.Drawing.Size(71, 16);
            this.radioButtonEx6.TabIndex = 0;
            this.radioButtonEx6.TabStop = true;
            this.radioButtonEx6.Tag = "1";
            this.radioButtonEx6.Text = "票决定标";
            this.radioButtonEx6.UseVisualStyleBackColor = false;
            // 
            // grp入围方式3
            // 
            this.grp入围方式3.Controls.Add(this.radioButtonEx7);
            this.grp入围方式3.Controls.Add(this.radioButtonEx11);
            this.grp入围方式3.Controls.Add(this.radioButtonEx12);
            this.grp入围方式3.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp入围方式3.Location = new System.Drawing.Point(0, 302);
            this.grp入围方式3.Name = "grp入围方式3";
            this.grp入围方式3.Radius = 10;
            this.grp入围方式3.Size = new System.Drawing.Size(386, 119);
            this.grp入围方式3.TabIndex = 21;
            this.grp入围方式3.TabStop = false;
            this.grp入围方式3.Text = "入围方式";
            this.grp入围方式3.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.grp入围方式3.Visible = false;
            // 
            // radioButtonEx7
            // 
            this.radioButtonEx7.AutoSize = true;
            this.radioButtonEx7.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonEx7.Location = new System.Drawing.Point(19, 85);
            this.radioButtonEx7.Name = "radioButtonEx7";
            this.radioButtonEx7.Size = new System.Drawing.Size(59, 16);
            this.radioButtonEx7.TabIndex = 5;
            this.radioButtonEx7.TabStop = true;
            this.radioButtonEx7.Tag = "7";
            this.radioButtonEx7.Text = "价格法";
            this.radioButtonEx7.UseVisualStyleBackColor = false;
            // 
            // radioButtonEx11
            // 
            this.radioButtonEx11.AutoSize = true;
            this.radioButtonEx11.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonEx11.Location = new System.Drawing.Point(19, 56);
            this.radioButtonEx11.Name = "radioButtonEx11";
            this.radioButtonEx11.Size = new System.Drawing.Size(59, 16);
            this.radioButtonEx11.TabIndex = 2;
            this.radioButtonEx11.TabStop = true;
            this.radioButtonEx11.Tag = "1";
            this.radioButtonEx11.Text = "票决法";
            this.radioButtonEx11.UseVisualStyleBackColor = false;
            // 
            // radioButtonEx12
            // 
            this.radioButtonEx12.AutoSize = true;
            this.radioButtonEx12.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonEx12.Location = new System.Drawing.Point(19, 29);
            this.radioButtonEx12.Name = "radioButtonEx12";
            this.radioButtonEx12.Size = new System.Drawing.Size(71, 16);
            this.radioButtonEx12.TabIndex = 1;
            this.radioButtonEx12.TabStop = true;
            this.radioButtonEx12.Tag = "4";
            this.radioButtonEx12.Text = "其他方法";
            this.radioButtonEx12.UseVisualStyleBackColor = false;
            // 
            // groupBoxEx3
            // 
            this.groupBoxEx3.Controls.Add(this.radioButtonEx13);
            this.groupBoxEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxEx3.Location = new System.Drawing.Point(0, 211);
            this.groupBoxEx3.Name = "groupBoxEx3";
            this.groupBoxEx3.Radius = 10;
            this.groupBoxEx3.Size = new System.Drawing.Size(386, 91);
            this.groupBoxEx3.TabIndex = 20;
            this.groupBoxEx3.TabStop = false;
            this.groupBoxEx3.Text = "招标范本模板";
            this.groupBoxEx3.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // radioButtonEx13
            // 
            this.radioButtonEx13.AutoSize = true;
            this.radioButtonEx13.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonEx13.Checked = true;
            this.radioButtonEx13.Location = new System.Drawing.Point(18, 42);
            this.radioButtonEx13.Name = "radioButtonEx13";
            this.radioButtonEx13.Size = new System.Drawing.Size(251, 16);
            this.radioButtonEx13.TabIndex = 1;
            this.radioButtonEx13.TabStop = true;
            this.radioButtonEx13.Text = "深圳市建设工程施工招标文件(201604版本)";
            this.radioButtonEx13.UseVisualStyleBackColor = true;
            // 
            // groupBoxEx4
            // 
            this.groupBoxEx4.Controls.Add(this.radioButtonEx14);
            this.groupBoxEx4.Controls.Add(this.radioButtonEx15);
            this.groupBoxEx4.Controls.Add(this.radioButtonEx16);
            this.groupBoxEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxEx4.Location = new System.Drawing.Point(0, 87);
            this.groupBoxEx4.Name = "groupBoxEx4";
            this.groupBoxEx4.Radius = 10;
            this.groupBoxEx4.Size = new System.Drawing.Size(386, 124);
            this.groupBoxEx4.TabIndex = 19;
            this.groupBoxEx4.TabStop = false;
            this.groupBoxEx4.Text = "交易地点";
            this.groupBoxEx4.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // radioButtonEx14
            // 
            this.radioButtonEx14.AutoSize = true;
            this.radioButtonEx14.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonEx14.Checked = true;
            this.radioButtonEx14.Location = new System.Drawing.Point(19, 30);
            this.radioButtonEx14.Name = "radioButtonEx14";
            this.radioButtonEx14.Size = new System.Drawing.Size(83, 16);
            this.radioButtonEx14.TabIndex = 0;
            this.radioButtonEx14.TabStop = true;
            this.radioButtonEx14.Text = "市交易中心";
            this.radioButtonEx14.UseVisualStyleBackColor = true;
            // 
            // radioButtonEx15
            // 
            this.radioButtonEx15.AutoSize = true;
            this.radioButtonEx15.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonEx15.Enabled = false;
            this.radioButtonEx15.Location = new System.Drawing.Point(19, 59);
            this.radioButtonEx15.Name = "radioButtonEx15";
            this.radioButtonEx15.Size = new System.Drawing.Size(83, 16);
            this.radioButtonEx15.TabIndex = 1;
            this.radioButtonEx15.Text = "宝安分中心";
            this.radioButtonEx15.UseVisualStyleBackColor = true;
            // 
            // radioButtonEx16
            // 
            this.radioButtonEx16.AutoSize = true;
            this.radioButtonEx16.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonEx16.Enabled = false;
            this.radioButtonEx16.Location = new System.Drawing.Point(19, 89);
            this.radioButtonEx16.Name = "radioButtonEx16";
            this.radioButtonEx16.Size = new System.Drawing.Size(83, 16);
            this.radioButtonEx16.TabIndex = 1;
            this.radioButtonEx16.Text = "龙岗分中心";
            this.radioButtonEx16.UseVisualStyleBackColor = true;
            // 
            // grp评标方法3
            // 
            this.grp评标方法3.Controls.Add(this.rdo定性评审法3);
            this.grp评标方法3.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp评标方法3.Location = new System.Drawing.Point(0, 0);
            this.grp评标方法3.Name = "grp评标方法3";
            this.grp评标方法3.Radius = 10;
            this.grp评标方法3.Size = new System.Drawing.Size(386, 87);
            this.grp评标方法3.TabIndex = 18;
            this.grp评标方法3.TabStop = false;
            this.grp评标方法3.Text = "评标方法";
            this.grp评标方法3.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // rdo定性评审法3
            // 
            this.rdo定性评审法3.AutoSize = true;
            this.rdo定性评审法3.BackColor = System.Drawing.Color.Transparent;
            this.rdo定性评审法3.Checked = true;
            this.rdo定性评审法3.Location = new System.Drawing.Point(21, 38);
            this.rdo定性评审法3.Name = "rdo定性评审法3";
            this.rdo定性评审法3.Size = new System.Drawing.Size(83, 16);
            this.rdo定性评审法3.TabIndex = 1;
            this.rdo定性评审法3.TabStop = true;
            this.rdo定性评审法3.Text = "定性评审法";
            this.rdo定性评审法3.UseVisualStyleBackColor = true;
            this.rdo定性评审法3.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // pnlnew
            // 
            this.pnlnew.AutoScroll = true;
            this.pnlnew.Controls.Add(this.grp定标方式2);
            this.pnlnew.Controls.Add(this.grp入围方式2);
            this.pnlnew.Controls.Add(this.grp范本模版2);
            this.pnlnew.Controls.Add(this.grp招标范本2);
            this.pnlnew.Controls.Add(this.grp评标方法2);
            this.pnlnew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlnew.Location = new System.Drawing.Point(0, 3);
            this.pnlnew.Name = "pnlnew";
            this.pnlnew.Size = new System.Drawing.Size(386, 722);
            this.pnlnew.TabIndex = 0;
            // 
            // grp定标方式2
            // 
            this.grp定标方式2.Controls.Add(this.rdo集体议事法2);
            this.grp定标方式2.Controls.Add(this.rdo其他方法2);
            this.grp定标方式2.Controls.Add(this.rdo票决抽签定标2);
            this.grp定标方式2.Controls.Add(this.rdo价格法2);
            this.grp定标方式2.Controls.Add(this.rdo票决定标2);
            this.grp定标方式2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp定标方式2.Location = new System.Drawing.Point(0, 462);
            this.grp定标方式2.Name = "grp定标方式2";
            this.grp定标方式2.Radius = 10;
            this.grp定标方式2.Size = new System.Drawing.Size(386, 156);
            this.grp定标方式2.TabIndex = 17;
            this.grp定标方式2.TabStop = false;
            this.grp定标方式2.Text = "定标方式";
            this.grp定标方式2.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.grp定标方式2.Visible = false;
            // 
            // rdo集体议事法2
            // 
            this.rdo集体议事法2.AutoSize = true;
            this.rdo集体议事法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo集体议事法2.Location = new System.Drawing.Point(18, 75);
            this.rdo集体议事法2.Name = "rdo集体议事法2";
            this.rdo集体议事法2.Size = new System.Drawing.Size(83, 16);
            this.rdo集体议事法2.TabIndex = 2;
            this.rdo集体议事法2.TabStop = true;
            this.rdo集体议事法2.Tag = "5";
            this.rdo集体议事法2.Text = "集体议事法";
            this.rdo集体议事法2.UseVisualStyleBackColor = false;
            // 
            // rdo其他方法2
            // 
            this.rdo其他方法2.AutoSize = true;
            this.rdo其他方法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo其他方法2.Location = new System.Drawing.Point(18, 123);
            this.rdo其他方法2.Name = "rdo其他方法2";
            this.rdo其他方法2.Size = new System.Drawing.Size(71, 16);
            this.rdo其他方法2.TabIndex = 0;
            this.rdo其他方法2.TabStop = true;
            this.rdo其他方法2.Tag = "7";
            this.rdo其他方法2.Text = "其他方法";
            this.rdo其他方法2.UseVisualStyleBackColor = false;
            // 
            // rdo票决抽签定标2
            // 
            this.rdo票决抽签定标2.AutoSize = true;
            this.rdo票决抽签定标2.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决抽签定标2.Location = new System.Drawing.Point(18, 51);
            this.rdo票决抽签定标2.Name = "rdo票决抽签定标2";
            this.rdo票决抽签定标2.Size = new System.Drawing.Size(95, 16);
            this.rdo票决抽签定标2.TabIndex = 0;
            this.rdo票决抽签定标2.TabStop = true;
            this.rdo票决抽签定标2.Tag = "3";
            this.rdo票决抽签定标2.Text = "票决抽签定标";
            this.rdo票决抽签定标2.UseVisualStyleBackColor = false;
            // 
            // rdo价格法2
            // 
            this.rdo价格法2.AutoSize = true;
            this.rdo价格法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo价格法2.Location = new System.Drawing.Point(18, 99);
            this.rdo价格法2.Name = "rdo价格法2";
            this.rdo价格法2.Size = new System.Drawing.Size(59, 16);
            this.rdo价格法2.TabIndex = 0;
            this.rdo价格法2.TabStop = true;
            this.rdo价格法2.Tag = "6";
            this.rdo价格法2.Text = "价格法";
            this.rdo价格法2.UseVisualStyleBackColor = false;
            // 
            // rdo票决定标2
            // 
            this.rdo票决定标2.AutoSize = true;
            this.rdo票决定标2.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决定标2.Location = new System.Drawing.Point(18, 27);
            this.rdo票决定标2.Name = "rdo票决定标2";
            this.rdo票决定标2.Size = new System.Drawing.Size(71, 16);
            this.rdo票决定标2.TabIndex = 0;
            this.rdo票决定标2.TabStop = true;
            this.rdo票决定标2.Tag = "1";
            this.rdo票决定标2.Text = "票决定标";
            this.rdo票决定标2.UseVisualStyleBackColor = false;
            // 
            // grp入围方式2
            // 
            this.grp入围方式2.Controls.Add(this.rdo价格偏离法2);
            this.grp入围方式2.Controls.Add(this.rdo集体议事法);
            this.grp入围方式2.Controls.Add(this.rdo抽签方式2);
            this.grp入围方式2.Controls.Add(this.rdo票决方式2);
            this.grp入围方式2.Controls.Add(this.rdo其他2);
            this.grp入围方式2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp入围方式2.Location = new System.Drawing.Point(0, 302);
            this.grp入围方式2.Name = "grp入围方式2";
            this.grp入围方式2.Radius = 10;
            this.grp入围方式2.Size = new System.Drawing.Size(386, 160);
            this.grp入围方式2.TabIndex = 16;
            this.grp入围方式2.TabStop = false;
            this.grp入围方式2.Text = "入围方式";
            this.grp入围方式2.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.grp入围方式2.Visible = false;
            // 
            // rdo价格偏离法2
            // 
            this.rdo价格偏离法2.AutoSize = true;
            this.rdo价格偏离法2.BackColor = System.Drawing.Color.Transparent;
            this.rdo价格偏离法2.Location = new System.Drawing.Point(19, 136);
            this.rdo价格偏离法2.Name = "rdo价格偏离法2";
            this.rdo价格偏离法2.Size = new System.Drawing.Size(59, 16);
            this.rdo价格偏离法2.TabIndex = 5;
            this.rdo价格偏离法2.TabStop = true;
            this.rdo价格偏离法2.Tag = "3";
            this.rdo价格偏离法2.Text = "价格法";
            this.rdo价格偏离法2.UseVisualStyleBackColor = false;
            // 
            // rdo集体议事法
            // 
            this.rdo集体议事法.AutoSize = true;
            this.rdo集体议事法.BackColor = System.Drawing.Color.Transparent;
            this.rdo集体议事法.Location = new System.Drawing.Point(19, 111);
            this.rdo集体议事法.Name = "rdo集体议事法";
            this.rdo集体议事法.Size = new System.Drawing.Size(83, 16);
            this.rdo集体议事法.TabIndex = 4;
            this.rdo集体议事法.TabStop = true;
            this.rdo集体议事法.Tag = "5";
            this.rdo集体议事法.Text = "集体议事法";
            this.rdo集体议事法.UseVisualStyleBackColor = false;
            // 
            // rdo抽签方式2
            // 
            this.rdo抽签方式2.AutoSize = true;
            this.rdo抽签方式2.BackColor = System.Drawing.Color.Transparent;
            this.rdo抽签方式2.Location = new System.Drawing.Point(19, 84);
            this.rdo抽签方式2.Name = "rdo抽签方式2";
            this.rdo抽签方式2.Size = new System.Drawing.Size(59, 16);
            this.rdo抽签方式2.TabIndex = 3;
            this.rdo抽签方式2.TabStop = true;
            this.rdo抽签方式2.Tag = "2";
            this.rdo抽签方式2.Text = "抽签法";
            this.rdo抽签方式2.UseVisualStyleBackColor = false;
            // 
            // rdo票决方式2
            // 
            this.rdo票决方式2.AutoSize = true;
            this.rdo票决方式2.BackColor = System.Drawing.Color.Transparent;
            this.rdo票决方式2.Location = new System.Drawing.Point(19, 56);
            this.rdo票决方式2.Name = "rdo票决方式2";
            this.rdo票决方式2.Size = new System.Drawing.Size(59, 16);
            this.rdo票决方式2.TabIndex = 2;
            this.rdo票决方式2.TabStop = true;
            this.rdo票决方式2.Tag = "1";
            this.rdo票决方式2.Text = "票决法";
            this.rdo票决方式2.UseVisualStyleBackColor = false;
            // 
            // rdo其他2
            // 
            this.rdo其他2.AutoSize = true;
            this.rdo其他2.BackColor = System.Drawing.Color.Transparent;
            this.rdo其他2.Location = new System.Drawing.Point(19, 29);
            this.rdo其他2.Name = "rdo其他2";
            this.rdo其他2.Size = new System.Drawing.Size(71, 16);
            this.rdo其他2.TabIndex = 1;
            this.rdo其他2.TabStop = true;
            this.rdo其他2.Tag = "4";
            this.rdo其他2.Text = "其他方法";
            this.rdo其他2.UseVisualStyleBackColor = false;
            // 
            // grp范本模版2
            // 
            this.grp范本模版2.Controls.Add(this.radioButtonEx8);
            this.grp范本模版2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp范本模版2.Location = new System.Drawing.Point(0, 211);
            this.grp范本模版2.Name = "grp范本模版2";
            this.grp范本模版2.Radius = 10;
            this.grp范本模版2.Size = new System.Drawing.Size(386, 91);
            this.grp范本模版2.TabIndex = 15;
            this.grp范本模版2.TabStop = false;
            this.grp范本模版2.Text = "招标范本模板";
            this.grp范本模版2.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // radioButtonEx8
            // 
            this.radioButtonEx8.AutoSize = true;
            this.radioButtonEx8.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonEx8.Checked = true;
            this.radioButtonEx8.Location = new System.Drawing.Point(18, 42);
            this.radioButtonEx8.Name = "radioButtonEx8";
            this.radioButtonEx8.Size = new System.Drawing.Size(251, 16);
            this.radioButtonEx8.TabIndex = 1;
            this.radioButtonEx8.TabStop = true;
            this.radioButtonEx8.Text = "深圳市建设工程施工招标文件(201508版本)";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
