using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using MideVan.CA.深圳;
using MideVan.Common;
using MideVan.ConstSetting2;

namespace MideVan.ZTB.Common
{
    /// <summary>
    /// 招投标编制系统的公共方法
    /// </summary>
    public static partial class TechBidCommon
    {
        /// <summary>
        /// 初始化招投标编制系统参数，返回系统的登录窗体（软证书登录时为通过验证后的主窗体，不通过时为null）
        /// </summary>
        /// <param name="str招投标">"招标"或"投标"</param>
        /// <param name="strWord版本">Word版本，如"2007"</param>
        /// <param name="str专业代码">专业代码，如"SJ"</param>
        public static Form 初始化招投标编制系统参数(string str招投标, string strWord版本, string str专业代码)
        {
            设定编制系统参数(strWord版本, str专业代码);

            SysConfigInfo sysConfig = new SysConfigInfo();
            sysConfig.BidArea = SettingClass.Entity地区系统设置.Str地区代码;
            sysConfig.BidTrade = SettingClass.Entity地区系统设置.Str行业代码;
            sysConfig.BidType = SettingClass.Entity地区系统设置.Str专业代码;
            sysConfig.FileType = str招投标 + "文件";
            sysConfig.FileVersion = SettingClass.Entity地区系统设置.Str招标编制系统版本号;
            sysConfig.TBFileVersion = SettingClass.Entity地区系统设置.Str投标编制系统版本号;
            sysConfig.BidBookStandardNumber = SettingClass.Entity地区系统设置.Str范本标准号;
            sysConfig.AreaSerialNumber = SettingClass.Entity地区系统设置.Int地区序号.ToString();
            sysConfig.ProjectSavedSerialNumber = "0";
            sysConfig.AgenciesCode = string.Empty;
            sysConfig.AgenciesName = string.Empty;
            sysConfig.LegalName = string.Empty;
            sysConfig.TemplateName = string.Empty;
            sysConfig.TemplateType = string.Empty;
            sysConfig.ProjectManager = string.Empty;
            sysConfig.TechnicalDirector = string.Empty;
            sysConfig.FileMakeType = string.Empty;
            sysConfig.FileVersionType = string.Empty;

            // 登录方式按地区设置：1 为软证书登录，验证不通过时不返回窗体（启动程序随即结束），通过时直接打开主窗体；其余为账号登录
            if (SettingClass.Entity地区系统设置.Int登陆方式 == 1)
            {
                return 软证书验证(sysConfig) ? Form登录.创建主窗体(sysConfig) : null;
            }
            return new Form登录(str招投标, sysConfig);
        }

        /// <summary>
        /// 设定编制系统参数：本编制系统为深圳市建设工程的编制系统，专业由启动程序指定
        /// </summary>
        public static void 设定编制系统参数(string strWord版本, string str专业代码)
        {
            SettingClass.地区 = Enum地区.深圳;
            SettingClass.行业 = Enum行业.建设工程;
            SettingClass.专业 = (Enum专业)Enum.Parse(typeof(Enum专业), str专业代码);
            CommonFunction.WordVersion = strWord版本;
        }

        /// <summary>
        /// 软证书验证：选取本机的机构数字证书，取到时把证书的机构代码和名称写入标书配置，通过
        /// </summary>
        public static bool 软证书验证(SysConfigInfo sysConfig)
        {
            CACertCommon ca = new CACertCommon();
            if (!ca.浏览数字证书(Enum证书类型.机构证书, Enum证书用途.SC, "#", false))
            {
                MideVanMessageBox.ShowMessage("未检测到软证书，无法使用本系统！");
                return false;
            }
            sysConfig.AgenciesCode = ca.机构代码;
            sysConfig.AgenciesName = ca.机构名称;
            return true;
        }

        /// <summary>
        /// 专业的标书模板目录（以"\"结尾）
        /// </summary>
        public static string GetTemplatePath(string bidType)
        {
            return string.Format(@"{0}\Resources\{1}\Template\", CommonConsts.MideVan_ApplicationPath, bidType);
        }

        /// <summary>
        /// 检查标书文件大小是否超过限制（单位M），超过时提示并返回false
        /// </summary>
        public static bool CheckBidFileSize(string fileName, decimal maxSize)
        {
            decimal size = (decimal)new FileInfo(fileName).Length / 1024 / 1024;
            if (size > maxSize)
            {
                MideVanMessageBox.ShowMessage(string.Format("生成的文件大小为{0:0.00}M，超过了{1}M的限制，请压缩文件后重新生成！", size, maxSize));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 验证最新版：从 strDownloadUrl 下载版本文件到 strSaveFolder，strModuleCode 节点的 CurrVerion 比 strCurrVersion 新时提示升级；
        /// 下载不到时提示版本信息获取失败
        /// </summary>
        public static void ValidateFileVersion(string strDownloadUrl, string str验证网站, string str验证地址, string strSaveFolder, string strModuleCode, string strCurrVersion)
        {
            string SaveFile = strSaveFolder + "\\FileVersion.lic";
            if (!DownloadLicFile(strDownloadUrl + "FileVersion.lic", SaveFile))
            {
                new UpgradePromptForm(1, str验证网站, str验证地址).ShowDialog();
                return;
            }
            try
            {
                System.Xml.XmlDocument xmlDocumentLocal = new System.Xml.XmlDocument();
                xmlDocumentLocal.Load(SaveFile);
                File.Delete(SaveFile);
                System.Xml.XmlNode node = xmlDocumentLocal.SelectSingleNode("FileVersion/" + strModuleCode);
                if (node == null)
                    return;

                if (new Version(node.Attributes["CurrVerion"].Value).CompareTo(new Version(strCurrVersion)) > 0)
                {
                    new UpgradePromptForm(0, str验证网站, str验证地址).ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 下载版本文件，成功返回true
        /// </summary>
        public static bool DownloadLicFile(string httpUrl, string saveFile)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(httpUrl, saveFile);
                }
                return File.Exists(saveFile);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Word文件转为PDF文件
        /// </summary>
        public static void Word转PDF(string wordFileName, string pdfFileName)
        {
            转换Office文件(wordFileName, pdfFileName, "pdf");
        }

        /// <summary>
        /// Word文件转为HTML文件，成功返回true
        /// </summary>
        public static bool WordToHtmlFile(string wordFileName, string htmlFileName)
        {
            try
            {
                转换Office文件(wordFileName, htmlFileName, "html");
                return true;
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowMessage("转换文件失败！" + Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 由 LibreOffice（soffice --headless --convert-to）转换文档
        /// </summary>
        private static void 转换Office文件(string sourceFileName, string destFileName, string format)
        {
            sourceFileName = sourceFileName.Replace('\\', Path.DirectorySeparatorChar);
            destFileName = destFileName.Replace('\\', Path.DirectorySeparatorChar);
            string outDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(outDir);
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo("soffice",
                    string.Format("--headless --norestore \"-env:UserInstallation=file://{0}\" --convert-to {1} --outdir \"{2}\" \"{3}\"",
                    Path.Combine(outDir, "profile"), format, outDir, sourceFileName));
                psi.UseShellExecute = false;
                psi.CreateNoWindow = true;
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardError = true;
                using (Process process = Process.Start(psi))
                {
                    string error = process.StandardError.ReadToEnd();
                    process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    string result = Path.Combine(outDir, Path.GetFileNameWithoutExtension(sourceFileName) + "." + format);
                    if (!File.Exists(result))
                    {
                        throw new Exception("文件" + Path.GetFileName(sourceFileName) + "转换失败！" + error);
                    }
                    if (File.Exists(destFileName)) { File.Delete(destFileName); }
                    File.Move(result, destFileName);
                }
            }
            finally
            {
                CommonFunction.TryDeleteFolder(outDir);
            }
        }
    }
}
