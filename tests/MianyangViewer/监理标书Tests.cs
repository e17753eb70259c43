using System;
using System.Collections.Generic;
using System.IO;
using MideVan.Common;
using MideVan.ConstSetting2;
using MideVan.TBTool.View.深圳.建设工程;
using MideVan.ZBTool.View.深圳.建设工程;
using Xunit;

namespace MideVan.Tests
{
    // 041 opens its own trades' (JL: .JZBJ tender, .JTBJ bid; KC: .KSZBJ tender) signed files in 063's and 059's viewers. Its Main ends
    // in Environment.Exit, so its steps are run here as it runs them: the region and the trade that Main sets for
    // these suffixes, then the form it makes for the file.
    public class 监理标书Tests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "MianyangJL_" + Guid.NewGuid().ToString("N"));
        private static readonly string 绵阳 = Convert.ToInt32(Enum地区序号.绵阳).ToString();

        public 监理标书Tests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            CommonFunction.TryDeleteFolder(dir);
        }

        private static void 设定专业(Enum专业 专业)
        {
            SettingClass.地区 = Enum地区.绵阳市建设工程;
            SettingClass.行业 = Enum行业.同步工程招投标信息集成系统;
            SettingClass.专业 = 专业;
        }

        /// <summary>041's steps for a tender of the trade: the form it makes for the file, opened; the window as the user reads it.</summary>
        private static string 查看招标文件(string file, Enum专业 专业)
        {
            bool opened = false;
            ViewerRun run = ViewerRun.Run(() =>
            {
                设定专业(专业);
                FileInfo fileInfo = new FileInfo(file);
                using (Form查看招标文件 frm = new Form查看招标文件(CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString(), fileInfo.DirectoryName, fileInfo.Name, "Rar.exe", SettingClass.Entity地区系统设置.Str地区代码))
                {
                    opened = frm.BidBookViewForm_Init();
                    if (opened) frm.ShowDialog();
                }
            });

            Assert.True(opened, string.Join(" | ", run.Windows));
            return run.窗口("Form查看招标文件");
        }

        [Fact]
        public void 监理招标文件_验签后打开()
        {
            string file = 签名标书.生成(dir, "监理招标.JZBJ", "C=CN,OU=11510700000000001X,CN=示例招标代理有限公司", new Dictionary<string, string>
            {
                { "SysConfig.xml", "<TechBid><ProjectSavedSerialNumber>2</ProjectSavedSerialNumber><AreaSerialNumber>" + 绵阳 + "</AreaSerialNumber><BidType>JL</BidType><TemplateType/><FileVersion>1.2.3.191225</FileVersion></TechBid>" },
                { "接口数据.xml", "<接口文件><项目信息 项目名称=\"示例监理项目\" 工程地址=\"涪城区\" 工程规模=\"\" 工期及质量要求=\"\" 现场条件及周围环境情况=\"\" 工程地质情况=\"\" "
                    + "工程主要部位特征=\"\" 其它=\"\" 工程主要特点=\"\" 变动情况介绍=\"无变动\" 建议的评标要点=\"监理大纲\"/><评标方法 评标方法名称=\"综合评估法\"/><评审项目><tag name=\"技术标定性评审\"/></评审项目></接口文件>" },
                { "ProjectInfo.xml", "<TechBid><工程名称>示例监理项目</工程名称><招标人>示例学校</招标人></TechBid>" },
                { "ZBBidMethod.xml", "<TechBid><评标方法名称>综合评估法</评标方法名称></TechBid>" },
                { "ZBWJ.pdf", 签名标书.PDF }
            });

            string form = 查看招标文件(file, Enum专业.建筑专业);
            // 工程信息摘要：ProjectInfo.xml 的项目信息
            Assert.Contains("|工程名称=示例监理项目|", form);
            Assert.Contains("|招标人=示例学校|", form);
            // 招标情况介绍：监理另有变动情况介绍
            Assert.Contains("|变动情况介绍：|无变动|建议的评标要点：|监理大纲|", form);
        }

        [Fact]
        public void 勘察招标文件_显示评审项目()
        {
            string file = 签名标书.生成(dir, "勘察招标.KSZBJ", "C=CN,OU=11510700000000002X,CN=示例招标代理有限公司", new Dictionary<string, string>
            {
                { "SysConfig.xml", "<TechBid><ProjectSavedSerialNumber>1</ProjectSavedSerialNumber><AreaSerialNumber>" + 绵阳 + "</AreaSerialNumber><BidType>KC</BidType><TemplateType/><FileVersion>1.1.5.191225</FileVersion></TechBid>" },
                { "接口数据.xml", "<接口文件><项目信息 项目名称=\"示例勘察项目\"/><评标方法 评标方法名称=\"综合评估法\"/><评审项目>"
                    + "<tag name=\"技术标评审\"><ZBItem 序号=\"1\" 评审因素=\"勘察方案\" 评审标准=\"方案合理\" 分值=\"40\"/></tag></评审项目></接口文件>" },
                { "ProjectInfo.xml", "<TechBid><工程名称>示例勘察项目</工程名称></TechBid>" },
                { "ZBBidMethod.xml", "<TechBid><评标方法名称>综合评估法</评标方法名称></TechBid>" },
                { "ZBWJ.pdf", 签名标书.PDF }
            });

            // 勘察的评审项目：每个评审项目标签一页
            Assert.Contains("|技术标评审|1|勘察方案|方案合理|40|", 查看招标文件(file, Enum专业.安装专业));
        }

        [Fact]
        public void 监理投标文件_显示各评审部分和投标函页()
        {
            string tag = "是否投标文件目录=\"True\" 是否资格审查=\"False\"";
            string file = 签名标书.生成(dir, "监理投标.JTBJ", "C=CN,OU=91510700MA6200001X,CN=示例监理有限公司", new Dictionary<string, string>
            {
                { "SysConfig.xml", "<TechBid><AreaSerialNumber>" + 绵阳 + "</AreaSerialNumber><BidTrade>JianShe</BidTrade><BidType>JL</BidType><TBFileVersion>1.2.3.191231</TBFileVersion></TechBid>" },
                { "接口数据.xml", "<接口文件><项目信息 项目名称=\"示例监理项目\"/><评审项目><tag name=\"技术标定性评审\" " + tag + "/><tag name=\"资信标定性评审\" " + tag + "/></评审项目></接口文件>" },
                { "技术标定性评审.pdf", 签名标书.PDF }, { "资信标定性评审.pdf", 签名标书.PDF }, { "投标函.pdf", 签名标书.PDF }
            });

            ViewerRun run = ViewerRun.Run(() =>
            {
                设定专业(Enum专业.建筑专业);
                Form查看投标文件 frm = new Form查看投标文件(file, "Rar.exe");
                if (!frm.IsDisposed) frm.ShowDialog();
            });

            string form = run.窗口("Form查看投标文件");
            Assert.Contains("|技术标定性评审|", form);
            Assert.Contains("|资信标定性评审|", form);
            Assert.Contains("|投标函|", form);
        }
    }
}
