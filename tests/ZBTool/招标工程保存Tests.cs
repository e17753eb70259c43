using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;
using MideVan.ConstSetting2;
using MideVan.UserControls.ZB.EvalItemUCtl;
using MideVan.UserControls.ZB.ProjectInfoUCtl;
using MideVan.ZBTool.Interface;
using MideVan.ZBTool.UI;
using MideVan.ZTB.Common;
using MideVan.UserControls标书编制工具.深圳.建设工程;
using MideVan.ZBTool.View.深圳.建设工程;
using Org.BouncyCastle.X509;
using PKICOMLib;
using Xunit;

namespace MideVan.Tests
{
    // The tender tool's project child (MideVan.ZBTool.UI.SJ.ZBMainForm, which 064's MainForm makes through FormFactory for 专业 SJ):
    // a new project from the SJ template (shipped with MideVan.ZBTool.UI) is filled, saved as a project file and reopened through UICommon, and its tender file,
    // signed, opens in 063's viewer. No form is shown:
    // the child's start-up (run by Load) and its save step are called directly, with a stand-in MDI parent.
    public class 招标工程保存Tests : IDisposable
    {
        private class 主窗体 : Form, IMainForm
        {
            public SysConfigInfo SysConfig;
            public string Path;
            public bool IsNew;
            public 主窗体() { IsMdiContainer = true; }
            public bool Interface是否新建或打开工程() { return IsNew; }
            public void Interface设置进度条的当前值(int barValue) { }
            public void Interface显示或隐藏进度条(bool isShow) { }
            public void Interface设置状态栏工程信息(object projectName) { }
            public object Interface获取标书配置文件() { return SysConfig; }
            public string Interface获取标书解压路径() { return Path; }
        }

        private readonly string dir = Path.Combine(Path.GetTempPath(), "ZBSave_" + Guid.NewGuid().ToString("N"));

        public 招标工程保存Tests()
        {
            Directory.CreateDirectory(dir);
            SettingClass.地区 = Enum地区.深圳;
            SettingClass.行业 = Enum行业.建设工程;
            SettingClass.专业 = Enum专业.SJ;
        }

        public void Dispose()
        {
            CommonFunction.TryDeleteFolder(dir);
        }

        private static Form 打开子窗体(主窗体 parent)
        {
            Form child = new MideVan.ZBTool.UI.SJ.ZBMainForm();
            child.MdiParent = parent;
            child.GetType().GetMethod("窗体初始化", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(child, null);
            return child;
        }

        private static T 控件<T>(Form child, string name) where T : Control
        {
            return (T)child.Controls.Find(name, true)[0];
        }

        [Fact]
        public void 新建工程_填写后保存_再打开时工程信息和评审项目都在()
        {
            SysConfigInfo sysConfig = new SysConfigInfo { BidType = "SJ", FileType = "招标文件", ProjectSavedSerialNumber = "0", TemplateType = string.Empty };
            // 新建 copies the SJ template beside the program into a new folder (here: the template beside the UI assembly).
            string newPath = Path.Combine(dir, "new") + Path.DirectorySeparatorChar;
            CommonFunction.CopyFolder(Path.Combine(Path.GetDirectoryName(new Uri(typeof(UICommon).Assembly.CodeBase).LocalPath), "Resources", "SJ", "ZBTemplate"), newPath);
            string saveFileName = Path.Combine(dir, "设计招标" + SettingClass.Entity地区系统设置.QZB后缀);

            using (主窗体 parent = new 主窗体 { SysConfig = sysConfig, Path = newPath, IsNew = true })
            {
                Form child = 打开子窗体(parent);
                ProjectInfoSetting_SZ_SJ settings = (ProjectInfoSetting_SZ_SJ)控件<ProjectInfoUCtl_SZ_SJ>(child, "projectInfoUCtl").PropertyGridEx.SelectedObject;
                settings.ProjectName = "深圳某设计项目";
                settings.ZBRName = "某招标人";
                EvalItemUCtl_SZ_SJ evalItem = 控件<EvalItemUCtl_SZ_SJ>(child, "evalItemUCtl");
                Assert.True(evalItem.TreeGridViewPrecept.Nodes.Count >= 2);
                evalItem.TreeGridViewPrecept.Nodes[0].Cells[3].Value = "45";
                // An added item gets the next Ord (the bid tool names its imported files by Ord).
                投标工程保存打开Tests.点击(evalItem, "menuItemAdd_Click");
                evalItem.TreeGridViewPrecept.Nodes[3].Cells[1].Value = "绿色建筑";

                ((IZBMainForm)child).Interface设置保存文件名(saveFileName);
                ((IZBMainForm)child).Interface设置是否为保存(true);
                child.GetType().GetMethod("保存工程文件", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(child, null);
            }
            CommonFunction.TryDeleteFolder(newPath);
            Assert.True(File.Exists(saveFileName));

            SysConfigInfo reopened = new SysConfigInfo();
            string openPath;
            Assert.True(new UICommon().Interface打开招标工程(reopened, saveFileName, "Rar.exe", out openPath));
            try
            {
                // Each save counts up the project's saved serial number.
                Assert.Equal("1", reopened.ProjectSavedSerialNumber);
                using (主窗体 parent = new 主窗体 { SysConfig = reopened, Path = openPath, IsNew = false })
                {
                    Form child = 打开子窗体(parent);
                    ProjectInfoSetting_SZ_SJ settings = (ProjectInfoSetting_SZ_SJ)控件<ProjectInfoUCtl_SZ_SJ>(child, "projectInfoUCtl").PropertyGridEx.SelectedObject;
                    Assert.Equal("深圳某设计项目", settings.ProjectName);
                    Assert.Equal("某招标人", settings.ZBRName);
                    EvalItemUCtl_SZ_SJ evalItem = 控件<EvalItemUCtl_SZ_SJ>(child, "evalItemUCtl");
                    Assert.Equal(4, evalItem.TreeGridViewPrecept.Nodes.Count);
                    Assert.Equal("45", evalItem.TreeGridViewPrecept.Nodes[0].Cells[3].Value);
                    Assert.Equal(new object[] { "绿色建筑", "", "4" }, new[] { evalItem.TreeGridViewPrecept.Nodes[3].Cells[1].Value, evalItem.TreeGridViewPrecept.Nodes[3].Cells[5].Value, evalItem.TreeGridViewPrecept.Nodes[3].Cells[6].Value });
                    Assert.Equal("设计构思与创意", evalItem.TreeGridViewPrecept.Nodes[0].Cells[1].Value);
                    // The bound total is recomputed from the saved scores (45 + 30 + 30).
                    Assert.Equal("105", evalItem.PreceptScore);
                }
            }
            finally
            {
                CommonFunction.TryDeleteFolder(openPath);
            }
        }

        [Fact]
        public void 生成招标文件的接口文件_合乎查看工具的检查()
        {
            SysConfigInfo sysConfig = new SysConfigInfo { BidType = "SJ", FileType = "招标文件", ProjectSavedSerialNumber = "0", TemplateType = string.Empty, AgenciesCode = "X1" };
            string newPath = Path.Combine(dir, "new") + Path.DirectorySeparatorChar;
            CommonFunction.CopyFolder(Path.Combine(Path.GetDirectoryName(new Uri(typeof(UICommon).Assembly.CodeBase).LocalPath), "Resources", "SJ", "ZBTemplate"), newPath);
            using (主窗体 parent = new 主窗体 { SysConfig = sysConfig, Path = newPath, IsNew = true })
            {
                Form child = 打开子窗体(parent);
                ((ProjectInfoSetting_SZ_SJ)控件<ProjectInfoUCtl_SZ_SJ>(child, "projectInfoUCtl").PropertyGridEx.SelectedObject).ProjectName = "深圳某设计项目";
                child.GetType().GetMethod("保存接口数据", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(child, null);
            }

            System.Xml.XmlDocument bidFileInterface = new System.Xml.XmlDocument();
            bidFileInterface.Load(newPath + "BidFileInterface.xml");
            // No fileExtension: the bid tool carries this file into the bid unchanged there, and 063 and 059 accept a missing node
            // (a present one must be the tender's suffix in 063 and the bid's in 059).
            Assert.Null(bidFileInterface.SelectSingleNode("root/fileExtension"));
            // The signing form fills these two nodes.
            Assert.NotNull(bidFileInterface.SelectSingleNode("root/projectInfo/signInfos"));
            Assert.NotNull(bidFileInterface.SelectSingleNode("root/fileHash"));
            System.Xml.XmlDocument interfaceData = new System.Xml.XmlDocument();
            interfaceData.Load(newPath + "接口数据.xml");
            // 063 reads the evaluation method's name without a check; the bid tool (058) reads the evaluation items by these tag names.
            Assert.NotNull(interfaceData.SelectSingleNode("/接口文件/评标方法/@评标方法名称"));
            Assert.Equal(3, interfaceData.SelectNodes("/接口文件/评审项目/tag[@name='技术标评审']/ZBItem").Count);
            Assert.Equal("设计构思与创意", interfaceData.SelectSingleNode("/接口文件/评审项目/tag[@name='技术标评审']/ZBItem[1]/@评审因素").Value);
            Assert.Equal(2, interfaceData.SelectNodes("/接口文件/评审项目/tag[@name='资信标评审']/ZBItem").Count);
            Assert.Equal("深圳某设计项目", interfaceData.SelectSingleNode("/接口文件/项目信息/@项目名称").Value);
        }

        /// <summary>
        /// A tender package (dir\设计招标.rar) made by the project window's own save and generation steps (for 工程名称 深圳某设计项目,
        /// 招标人 某招标人) and signed as 042's Form招标文件签名 lays it out, with a self-signed certificate for 机构名称 某招标人.
        /// </summary>
        internal static string 生成并签名的招标文件(string dir)
        {
            SettingClass.地区 = Enum地区.深圳;
            SettingClass.行业 = Enum行业.建设工程;
            SettingClass.专业 = Enum专业.SJ;
            SysConfigInfo sysConfig = new SysConfigInfo { BidType = "SJ", FileType = "招标文件", ProjectSavedSerialNumber = "0", TemplateType = string.Empty, AgenciesCode = "X1",
                FileVersion = SettingClass.Entity地区系统设置.Str招标编制系统版本号, AreaSerialNumber = SettingClass.Entity地区系统设置.Int地区序号.ToString() };
            string newPath = Path.Combine(dir, "new") + Path.DirectorySeparatorChar;
            CommonFunction.CopyFolder(Path.Combine(Path.GetDirectoryName(new Uri(typeof(UICommon).Assembly.CodeBase).LocalPath), "Resources", "SJ", "ZBTemplate"), newPath);
            // LibreOffice is not installed in CI: a stand-in soffice on PATH gives a small PDF for the converted ZBWJ.docx.
            File.WriteAllText(Path.Combine(dir, "ZBWJ.pdf"), "%PDF-1.4\n1 0 obj<</Type/Catalog/Pages 2 0 R>>endobj\n2 0 obj<</Type/Pages/Kids[3 0 R]/Count 1>>endobj\n"
                + "3 0 obj<</Type/Page/Parent 2 0 R/MediaBox[0 0 99 99]>>endobj\ntrailer<</Root 1 0 R>>\n%%EOF\n");
            string soffice = Path.Combine(dir, "soffice");
            File.WriteAllText(soffice, "#!/bin/sh\nwhile [ \"$1\" != --outdir ]; do shift; done\ncp \"" + Path.Combine(dir, "ZBWJ.pdf") + "\" \"$2\"\n");
            Process.Start("chmod", "+x " + soffice).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", dir + Path.PathSeparator + path);
            string str待签名招标文件;
            try
            {
                using (主窗体 parent = new 主窗体 { SysConfig = sysConfig, Path = newPath, IsNew = true })
                {
                    Form child = 打开子窗体(parent);
                    ProjectInfoSetting_SZ_SJ settings = (ProjectInfoSetting_SZ_SJ)控件<ProjectInfoUCtl_SZ_SJ>(child, "projectInfoUCtl").PropertyGridEx.SelectedObject;
                    settings.ProjectName = "深圳某设计项目";
                    settings.ZBRName = "某招标人";
                    // As Interface生成招标文件: the project is saved first, then the file to sign is made.
                    ((IZBMainForm)child).Interface设置保存文件名(Path.Combine(dir, "设计招标" + SettingClass.Entity地区系统设置.QZB后缀));
                    child.GetType().GetMethod("保存工程文件", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(child, null);
                    str待签名招标文件 = (string)child.GetType().GetMethod("生成待签名招标文件", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(child, new object[] { "设计招标" });
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }

            // As 042's Form招标文件签名 signs (the CA control needs a key).
            签名并打包(str待签名招标文件, "C=CN,O=示例CA,OU=X1,CN=某招标人", dir, "设计招标");
            CommonFunction.TryDeleteFolder(Path.GetDirectoryName(str待签名招标文件));
            return Path.Combine(dir, "设计招标.rar");
        }

        /// <summary>
        /// As 042's signing forms lay out a signed tender or bid: the packed file signed with its content as SignedBidFile.p7s,
        /// the signer and the packed file's hash written into the BidFileInterface.xml beside it, and both packed as dir\name.rar.
        /// </summary>
        internal static string 签名并打包(string str待签名文件, string subject, string dir, string name)
        {
            X509Certificate cert;
            string signedPath = Path.Combine(dir, "signed") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(signedPath);
            File.WriteAllBytes(signedPath + "SignedBidFile.p7s", 自签证书.签名(File.ReadAllBytes(str待签名文件), subject, out cert));
            XmlDocument bidFileInterface = new XmlDocument();
            bidFileInterface.Load(Path.Combine(Path.GetDirectoryName(str待签名文件), "BidFileInterface.xml"));
            XmlElement signInfo = bidFileInterface.CreateElement("signInfo");
            signInfo.SetAttribute("subject", cert.SubjectDN.ToString());
            signInfo.SetAttribute("serialNumber", cert.SerialNumber.ToString(16));
            signInfo.SetAttribute("CAType", "BELVOVIA");
            bidFileInterface.SelectSingleNode("root/projectInfo/signInfos").AppendChild(signInfo);
            string fileHash = string.Empty;
            new szcapkicomClass().Adv_GetHashEx(str待签名文件, ref fileHash);
            bidFileInterface.SelectSingleNode("root/fileHash").InnerText = fileHash;
            bidFileInterface.Save(signedPath + "BidFileInterface.xml");
            CommonFunction.CompressRAR("Rar.exe", signedPath, dir, name, true);
            return Path.Combine(dir, name + ".rar");
        }

        [Fact]
        public void 生成并签名的招标文件_查看工具验签后读出工程信息()
        {
            生成并签名的招标文件(dir);

            // The viewer as UICommon.PublicFunc查看招标文件 makes it; its message boxes are noted and closed.
            List<string> messages = new List<string>();
            EventHandler idle = (s, e) =>
            {
                foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (form.Visible && text != null)
                    {
                        messages.Add((string)text.GetValue(form));
                        form.Close();
                    }
                }
            };
            Application.Idle += idle;
            try
            {
                using (Form查看招标文件 frm = new Form查看招标文件(Path.Combine(dir, "view") + "\\", dir, "设计招标.rar", "Rar.exe", SettingClass.Entity地区系统设置.Str地区代码))
                {
                    Assert.True(frm.BidBookViewForm_Init(), string.Join(" | ", messages));
                    ProjectInfoSetting_SJ projectInfo = (ProjectInfoSetting_SJ)((ProjectInfoUCtl_SJ)frm.Controls.Find("projectInfoUCtl", true)[0]).PropertyGridEx.SelectedObject;
                    Assert.Equal("深圳某设计项目", projectInfo.工程名称);
                    Assert.Equal("某招标人", projectInfo.招标人);
                }
            }
            finally
            {
                Application.Idle -= idle;
            }
            // The signature check passed and named the signer.
            Assert.Contains("机构名称：某招标人", Assert.Single(messages));
        }
    }
}
