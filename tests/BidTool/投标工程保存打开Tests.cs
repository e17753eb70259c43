using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.ConstSetting2;
using MideVan.TBTool.UI;
using MideVan.ZTB.Common;
using Xunit;

namespace MideVan.Tests
{
    // The bid tool (057 → 058) behind its login: 057's 软证书 check cannot pass on this machine, so each test starts with 058's
    // MainForm as the login leaves it (the bid config of TechBidCommon.初始化招投标编制系统参数 with the certificate's organisation),
    // and drives its buttons; the dialogs they open are answered by 对话框应答.
    public class 投标工程保存打开Tests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "TBTool_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        public 投标工程保存打开Tests()
        {
            Directory.CreateDirectory(dir);
            安装投标工具范本();
        }

        /// <summary>The project template that the bid tool reads beside the program (here: the test runner), as its install puts it there.</summary>
        internal static void 安装投标工具范本()
        {
            CommonFunction.CopyFolder(Path.Combine(Path.GetDirectoryName(new Uri(typeof(MainForm).Assembly.CodeBase).LocalPath), "Resources", "SJ", "Template"),
                Path.Combine(CommonConsts.MideVan_ApplicationPath, "Resources", "SJ", "Template"));
        }

        public void Dispose()
        {
            CommonFunction.TryDeleteFolder(dir);
        }

        /// <summary>The bid config as 057's start makes it for SJ, with the organisation that the login wrote into it.</summary>
        internal static SysConfigInfo 登录后的标书配置()
        {
            TechBidCommon.设定编制系统参数("2007", "SJ");
            return new SysConfigInfo
            {
                BidArea = SettingClass.Entity地区系统设置.Str地区代码, BidTrade = SettingClass.Entity地区系统设置.Str行业代码, BidType = "SJ", FileType = "投标文件",
                FileVersion = SettingClass.Entity地区系统设置.Str招标编制系统版本号, TBFileVersion = SettingClass.Entity地区系统设置.Str投标编制系统版本号,
                AreaSerialNumber = SettingClass.Entity地区系统设置.Int地区序号.ToString(), ProjectSavedSerialNumber = "0", TemplateType = string.Empty,
                AgenciesCode = "X2", AgenciesName = "某设计院", LegalName = "某法人"
            };
        }

        /// <summary>Calls the target's private click handler, as its button or menu item would.</summary>
        internal static void 点击(object target, string handler)
        {
            target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { null, EventArgs.Empty });
        }

        internal static T 字段<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// 新建 from 064's tender (dir\设计招标.SZBJ, made by 招标工程保存Tests.生成并签名的招标文件): the main form shown, the tender
        /// chosen in 新建's file dialog; the SJ bid window it opens.
        /// </summary>
        internal static MideVan.TBTool.UI.SJ.TBMainForm 新建投标工程(MainForm main, 对话框应答 answers, string dir)
        {
            string tender = dir + "设计招标.SZBJ";
            File.Move(招标工程保存Tests.生成并签名的招标文件(dir + "zb"), tender);
            main.Show();
            answers.文件.Enqueue(tender);
            点击(main, "toolNew_Click");
            return Assert.IsType<MideVan.TBTool.UI.SJ.TBMainForm>(Assert.Single(main.MdiChildren));
        }

        /// <summary>The design text imported from a folder of images, by the design text tree's menu.</summary>
        internal static void 导入设计文本图片目录(MideVan.TBTool.UI.SJ.TBMainForm form, 对话框应答 answers, string folder)
        {
            Control tree = 字段<Control>(form, "tv设计文本");
            answers.文件.Enqueue(folder);
            点击(tree, "tsmiImportImageFolder_Click");
        }

        [Fact]
        public void 招标工具生成并签名的招标文件_新建投标工程_导入授权书并选定拟任岗位_保存后再打开都在()
        {
            string saveFileName = dir + "投标一.SQTB";

            using (对话框应答 answers = new 对话框应答())
            {
                using (MainForm main = new MainForm(登录后的标书配置()))
                {
                    MideVan.TBTool.UI.SJ.TBMainForm form = 新建投标工程(main, answers, dir);
                    // The tender's project info reached the bid: the letter's tree and the tender PDF are there.
                    字段<TabControl>(form, "tabTB").SelectedTab = 字段<TabPage>(form, "tp编辑投标文件");
                    TabControl tabs = 字段<TabControl>(form, "tab投标文件");
                    // A PDF imported into the letter's 法定代表人授权书 node is kept under the node's Ord.
                    tabs.SelectedTab = 字段<TabPage>(form, "tp投标函");
                    TreeView letter = 字段<MideVan.UserControls.Common.TreeViewUCtl>(form, "tv投标函").TreeViewControl;
                    Assert.Equal(2, letter.Nodes.Count);
                    letter.SelectedNode = letter.Nodes[1];
                    MergePDFTests.WritePdf(dir + "授权书.pdf", 1);
                    answers.文件.Enqueue(dir + "授权书.pdf");
                    点击(form, "tsmiAssignImport_Click");

                    tabs.SelectedTab = 字段<TabPage>(form, "tp设计人员");
                    DataGridView staff = 字段<DataGridView>(form, "dgv设计人员汇总表");
                    staff.Rows.Add("E1", "G1", "1", "张三", "男", "440300199001010000", "本科", "建筑学", "建筑", "Z1", "高级", "2012", "S1", "", "设计人员");
                    staff.CurrentCell = staff.Rows[0].Cells["col在本项目中拟任的岗位_设计人员汇总1"];
                    Assert.True(staff.BeginEdit(true));
                    ComboBox role = Assert.IsAssignableFrom<ComboBox>(staff.EditingControl);
                    role.SelectedItem = "项目负责人";
                    Assert.True(staff.EndEdit());

                    answers.文件.Enqueue(saveFileName);
                    Assert.True(form.Interface保存投标文件(false), string.Join(" | ", answers.消息));
                    Assert.Contains(answers.消息, m => m.StartsWith("投标文件保存成功！"));
                    form.is是否保存 = false;
                }

                using (MainForm main = new MainForm(登录后的标书配置()))
                {
                    main.Show();
                    answers.文件.Enqueue(saveFileName);
                    点击(main, "toolOpen_Click");
                    MideVan.TBTool.UI.SJ.TBMainForm form = Assert.IsType<MideVan.TBTool.UI.SJ.TBMainForm>(Assert.Single(main.MdiChildren));
                    SysConfigInfo sysConfig = (SysConfigInfo)((MideVan.TBTool.Interface.IMainForm)main).Interface获取标书配置文件();
                    // The tender's template type (set by the tender tool) came through; the organisation stays the login's.
                    Assert.Equal("方案设计", sysConfig.TemplateType);
                    Assert.Equal("某设计院", sysConfig.AgenciesName);
                    DataGridView staff = 字段<DataGridView>(form, "dgv设计人员汇总表");
                    Assert.Equal("张三", staff.Rows[0].Cells["col姓名_设计人员汇总1"].Value);
                    Assert.Equal("项目负责人", staff.Rows[0].Cells["col在本项目中拟任的岗位_设计人员汇总1"].Value);
                    Assert.True(File.Exists(((MideVan.TBTool.Interface.IMainForm)main).Interface获取标书解压路径() + "投标函_2.pdf"));
                }
            }
        }
    }
}
